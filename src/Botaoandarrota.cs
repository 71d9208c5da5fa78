/*
 * Turns holding a UI button into a throttle, input, that stays between 0 and 1. andarrota
 * multiplies input into its movement. Pointer events only flip pressing; Update ramps input each
 * frame, and after a loss or arrival it zeroes the walker's speed and caps input at 0.5 before
 * that frame's step.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class Botaoandarrota : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Button btandar;
    public float input;
    private bool pressing;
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

    /// <summary>
    /// At the default -3, holding lowers input by 3 per second and releasing raises it by the same
    /// rate; at 60 fps that is 0.05 a frame.
    /// </summary>
    public float sensitility = -3;
    void Update()
    {
        colisaoemerrota c = telaperdeu1.GetComponent<colisaoemerrota>();
        andarrota andar1 = andarr.GetComponent<andarrota>();

        if (c.hitcount == 2)
        {
            andar1.speed = 0;
            input = Mathf.Clamp(input, 0f, 0.5f);
        }
        if (c.chegou == true)
        {
            andar1.speed = 0;
            input = Mathf.Clamp(input, 0f, 0.5f);
        }
         if (pressing)
         {
             input += Time.deltaTime * sensitility;

         }
         else
         {
             input -= Time.deltaTime * sensitility;


         }
        input = Mathf.Clamp(input, 0f, 1f);
        

    }
}
