/*
 * Turns press-and-hold on a UI button into a throttle value, input, kept in 0..1, which each
 * andaremer mover multiplies into its step and colisaoemer reads to pick engine sounds. The
 * pointer handlers only flip pressing; Update ramps input each frame and, once colisaoemer reports
 * a loss or an arrival, halts the movers.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Botaoandaremer : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{

    [SerializeField] public Button btandar;
    public float input;
    bool pressing = false;
    public GameObject telaperdeu1;
    public GameObject andarr;
    public GameObject andarr2;
    public GameObject andarr3;
    public GameObject andarr4;
    public GameObject andarr5;
    public GameObject ganhou;




    /// <summary>
    /// With the default -3f, holding lowers input and releasing raises it, by 3 per second: at 60
    /// frames per second that is about 0.05 a frame.
    /// </summary>
    public float sensitility = -3f; //Sensibility de quanto que o botão vai calcanço a velocidade máxima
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
        colisaoemer colisao = telaperdeu1.GetComponent<colisaoemer>();
        andaremer andar1 = andarr.GetComponent<andaremer>();
        andaremer andar2 = andarr2.GetComponent<andaremer>();
        andaremer andar3 = andarr3.GetComponent<andaremer>();
        andaremer andar4 = andarr4.GetComponent<andaremer>();
        andaremer andar5 = andarr5.GetComponent<andaremer>();
        andaremer andarganhou = ganhou.GetComponent<andaremer>();
        // Runs only while hitcount is exactly 2; the clamp to 0.5 comes before the ramp, so input
        // can still end the frame one step above 0.5.
        if (colisao.hitcount == 2)
        {

            andar1.speed = 0f;
            andar2.speed = 0f;
            andar3.speed = 0f;
            andarganhou.speed = 0f;
            andar4.speed = 0f;
            andar5.speed = 0f;

            input = Mathf.Clamp(input, 0f, 0.5f);
        }
        if (colisao.chegou == true)
        {
            andarganhou.speed = 0f;
            input = Mathf.Clamp(input, 0f, 0.5f);
            
        }
        
        if (pressing == true)
        {
            input = input + Time.deltaTime * sensitility;
        }
        else
        {
            input = input - Time.deltaTime * sensitility;

        }
        input = Mathf.Clamp(input, 0f, 1f);




    }
}
