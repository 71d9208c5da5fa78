/*
 * Keeps the retry button parked at botaotemp's position until the round ends, then moves it back.
 * Each frame it reads the colisaoemerrota on telaperdeu. A hitcount of 2 restores retry and
 * disables the advance button, and chegou restores retry and enables it.
 */
using UnityEngine;
using UnityEngine.UI;
public class retryrota : MonoBehaviour
{
    public GameObject telaperdeu;
    public Button botaoretry;
    public Button avancarfase;
    private Vector3 localiza;
    public Button botaotemp;
    Vector3 loctemp;
   
    // Start is called before the first frame update
    void Start()
    {
        loctemp = botaotemp.transform.position;
     // The position is saved before the move so that Update can put the button back.
     localiza =   botaoretry.transform.position;
        botaoretry.transform.position=loctemp;
    }

    // Update is called once per frame
    void Update()
    {              
        colisaoemerrota c =  telaperdeu.GetComponent<colisaoemerrota>();
        if (c.hitcount==2)
        {
       botaoretry.transform.position=localiza;
         botaoretry.interactable = true;
         avancarfase.enabled = false;
        }
        if(c.chegou) {
            botaoretry.transform.position=localiza;
             botaoretry.interactable = true;
            avancarfase.enabled = true;
        }
    }
}
