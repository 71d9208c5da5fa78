/*
 * Keeps the retry button parked at botaotemp's position until the colisao component reports a loss
 * or an arrival. It then moves the button back to its starting spot and makes it interactable.
 */
using UnityEngine;
using UnityEngine.UI;

public class retry : MonoBehaviour
{

    public GameObject telaperdeu;
    public Button botaoretry;
    public Button avancarfase;
    public Button botaotemp;

    Vector3 localiza;
    Vector3 loctemp;



    void Start()
    {
        loctemp = botaotemp.transform.position;
        localiza = botaoretry.transform.position;
        botaoretry.transform.position = loctemp;


    }
    void Update()
    {
        colisao c = telaperdeu.GetComponent<colisao>();
        if (c.hitcount == 2)
        {
            botaoretry.transform.position = localiza;
            botaoretry.interactable = true;
            avancarfase.enabled=false;
            


        }
        // This is checked after the loss test, so if both hold in one frame the advance button
        // ends up enabled.
        if (c.chegou == true)
        {
            botaoretry.transform.position = localiza;
            botaoretry.interactable = true;
            avancarfase.enabled = true ;


        }

    }
}
