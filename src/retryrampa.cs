/*
 * Uses the same parking scheme as retry but is driven by colisaorampa: Start saves the retry
 * button's own position and moves the button onto botaotemp.
 */
using UnityEngine;
using UnityEngine.UI;

public class retryrampa : MonoBehaviour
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
        colisaorampa c = telaperdeu.GetComponent<colisaorampa>();
        // On a loss the retry button returns and becomes usable, while the advance button is
        // switched off; on arrival, below, the advance button is switched on.
        if (c.hitcount == 2)
        {
            botaoretry.transform.position = localiza;
            botaoretry.interactable = true;
            avancarfase.enabled=false;
            


        }
        if (c.chegou == true)
        {
            botaoretry.transform.position = localiza;
            botaoretry.interactable = true;
            avancarfase.enabled = true ;


        }

    }
}
