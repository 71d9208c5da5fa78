using UnityEngine;

/// <summary>
/// Moves the pedestrian each frame by speed times the button input. Example: -5 × 2 at 60 fps is
/// about -0.17 units per frame.
/// </summary>
public class andarpedestre : MonoBehaviour
{
    public float speed = -5;
    private Btandarpedestre _component;
    public GameObject _button;
    // Start is called before the first frame update
    void Start()
    {
       _component = _button.GetComponent<Btandarpedestre>();
    }

    // Update is called once per frame
    void Update()
    {

      transform.Translate(speed*_component.input*Time.deltaTime, 0.0f, 0.0f);
      
    }
}
