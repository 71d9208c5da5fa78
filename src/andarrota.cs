/*
 * Moves this object along x by speed times the button's input each second; at speed -5 and input 1
 * that is 5 units left per second.
 */
using UnityEngine;


public class andarrota : MonoBehaviour
{
    public GameObject _button;

    Botaoandarrota _component;

    public float speed = -5;

    void Start()
    {
        _component = _button.GetComponent<Botaoandarrota>();

    }
    // Update is called once per frame
    void Update()
    {
        transform.Translate(speed * _component.input * Time.deltaTime, 0f, 0f);
    }    
}
