/*
 * Button handlers for the ramp choice. Both hide the up and down buttons and set the walker's
 * speed back to -5; btcima sets gravidade's gravity to -1 so the body is pulled upward, while
 * andarreto keeps it at the normal 1.
 */
using UnityEngine;
using UnityEngine.UI;


public class btcimarampa : MonoBehaviour
{

    public Rigidbody2D gravidade;

    public GameObject andarspeed;
    public Button botacima;
    public Button botabaixo;


    public void btcima()
    {
        botacima.gameObject.SetActive(false);
        botabaixo.gameObject.SetActive(false);
        andarrampa c = andarspeed.GetComponent<andarrampa>();
        c.speed = -5;
        gravidade.gravityScale = -1;
        Debug.Log("apertoucima");
    }
    public void andarreto()
    {
        botacima.gameObject.SetActive(false);
        botabaixo.gameObject.SetActive(false);
        andarrampa c = andarspeed.GetComponent<andarrampa>();
        c.speed = -5;
        gravidade.gravityScale = 1;
        Debug.Log("apertoucima");
    }
}
