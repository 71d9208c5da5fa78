/*
 * Holding this UI element slows the car: input is 1 while a pointer is down and 2 otherwise, and
 * other scripts multiply speed by it and treat 2 as the risky state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class btandarlombada : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Button btandar;
    public float sensitility = -3;
    public float input;
    private bool pressing;
    public GameObject colisao;
    // Start is called before the first frame update
     void Start()
    {
        input = 1;
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        pressing = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        pressing = false;
    }

    // Update is called once per frame
    void Update()
    {
        colisaolombada c = colisao.GetComponent<colisaolombada>();
        // input is rewritten every frame, so a value set elsewhere lasts only until this runs
        // again.
        if(!pressing)
        {
              input =2;
        }
        else{
            input = 1;

          }
    }
}
