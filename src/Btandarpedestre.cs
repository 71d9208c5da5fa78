/*
 * Turns a held UI button into an on/off input and stops the pedestrian movers when a round ends.
 * Pointer down and up set a private flag, and Update turns that flag into input each frame.
 * colisaopedestre compares input with 1 to choose between the idle and driving engine sounds.
 * Update also reads colisaopedestre on telaperdeu1: on a loss (hitcount 2) it zeroes speed on all
 * six andarpedestre components, and on arrival (chegou) only on the one on ganhou.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Btandarpedestre : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Button btandar;

    public float sensitility = -3;

    public float input;

    bool pressing = false;

    public GameObject telaperdeu1;
    public GameObject andarr;
    public GameObject andarr2;
    public GameObject andarr3;
    public GameObject andarr4;
    public GameObject andarr5;
    public GameObject ganhou;

    public void OnPointerDown(PointerEventData eventData)
    {
        pressing = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        pressing = false;
    }


    void Start()
    {
        

    }

    void Update()
    {
        // The components are fetched every frame, so each referenced object must carry the
        // component or the field reads below throw.
        colisaopedestre c = telaperdeu1.GetComponent<colisaopedestre>();
        andarpedestre parar = andarr.GetComponent<andarpedestre>();
        andarpedestre parar2 = andarr2.GetComponent<andarpedestre>();
        andarpedestre parar3 = andarr3.GetComponent<andarpedestre>();
        andarpedestre parar4 = andarr4.GetComponent<andarpedestre>();
        andarpedestre parar5 = andarr5.GetComponent<andarpedestre>();
        andarpedestre ganhou2 = ganhou.GetComponent<andarpedestre>();


        // A loss stops every mover, including the one on ganhou; arrival below stops only that
        // one.
        if (c.hitcount == 2)
        {
            parar.speed = 0;
            parar2.speed = 0;
            parar3.speed = 0;
            ganhou2.speed = 0;
            parar4.speed = 0;
            parar5.speed = 0;
            input = Mathf.Clamp(input, 0, 0.5f);
        }
        if (c.chegou == true)
        {
            ganhou2.speed = 0;
            input = Mathf.Clamp(input, 0, 0.5f);
        }

        // input is set from the flag after the state checks, so it ends each frame as 1 while the
        // button is held and 0 otherwise.
        if (pressing)
        {
           
            input = 1;
            
        }

   
        else
        {
    
            input = 0;

        }
        input = Mathf.Clamp(input, 0f, 1f);
    }
}
