using UnityEngine;

/// <summary>
/// Scrolls this object along x, scaled by Botaoandaremer's input, which runs from 0 to 1.
/// </summary>
public class andaremer : MonoBehaviour
{
    public GameObject _button;
    Botaoandaremer _component;
    public float speed = -5f;
    // Start is called before the first frame update
    void Start()
    {
        _component = _button.GetComponent<Botaoandaremer>();
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(speed * _component.input * Time.deltaTime, 0f, 0f);
    }
}
