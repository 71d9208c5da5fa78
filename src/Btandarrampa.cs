/*
 * Ramp-level version of the held-button input: pointer events set a flag, and Update turns it into
 * input of 1 or 0 each frame. When colisaorampa on telaperdeu1 reports hitcount 2, the andarrampa
 * on andarr gets speed 0, which stops its per-frame Translate.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Btandarrampa : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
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
        // Looked up every frame; telaperdeu1 must carry colisaorampa and andarr must carry
        // andarrampa.
        colisaorampa c = telaperdeu1.GetComponent<colisaorampa>();
        andarrampa parar = andarr.GetComponent<andarrampa>();


        if (c.hitcount == 2)
        {
            parar.speed = 0;
            input = Mathf.Clamp(input, 0, 0.5f);
        }
        if (c.chegou == true)
        {
            input = Mathf.Clamp(input, 0, 0.5f);
        }

        // The flag is applied after the state checks, so input is 1 while held and 0 otherwise.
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
