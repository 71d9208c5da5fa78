/*
 * Moves its object along local x each frame by speed units per second; the default -5 moves it
 * toward negative x, and 0 holds it still.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class andarrampa : MonoBehaviour
{
    public GameObject _button;

    public float speed = -5;


    void Start()
    {
      
    }

    void Update()
    {
        transform.Translate(speed * 1 * Time.deltaTime, 0, 0);

    }
}
