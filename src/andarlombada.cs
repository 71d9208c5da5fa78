using UnityEngine;

/// <summary>
/// Moves the car along x each frame by speed times the button's input.
/// </summary>
public class andarlombada : MonoBehaviour
{
    public GameObject colisao;
    public float speed = -10;
    private btandarlombada _component;
    public GameObject _button;
    // Start is called before the first frame update
    void Start()
    {
       _component = _button.GetComponent<btandarlombada>();
    }

    // Update is called once per frame
    void Update()
    {

         colisaolombada c = colisao.GetComponent<colisaolombada>();
        // On a loss or an arrival, speed becomes 0. Nothing here restores it, so the car stays
        // stopped.
        if(c.fim){
           speed = 0;

        }
        if(c.chegou){
           speed = 0;

        }
      // Example: speed -10, input 2, at 60 fps moves about -0.33 units per frame. Input 1 halves
      // that.
      transform.Translate(speed*_component.input*Time.deltaTime, 0.0f, 0.0f);
      
    }
}
