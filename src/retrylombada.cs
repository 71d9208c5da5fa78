/*
 * Keeps the retry button parked at botaotemp's position until the run ends, then returns it to its
 * own place; the advance button is enabled only on a win.
 */
using UnityEngine;
using UnityEngine.UI;

public class retrylombada : MonoBehaviour
{
    public GameObject carro;
    public Button botaoretry;
    public Button avancarfase;
    public Button botaotemp;
    Vector3 localiza;
    Vector3 loctemp;
    // Start is called before the first frame update
    void Start()
    {
        loctemp=botaotemp.transform.position;
        localiza=botaoretry.transform.position;
        botaoretry.transform.position=loctemp;
    }

    // Update is called once per frame
    void Update()
    {
        colisaolombada c = carro.GetComponent<colisaolombada>();
        if(c.fim){
            botaoretry.transform.position=localiza;
            botaoretry.interactable=true;
            // enabled toggles the Button component, not the GameObject, so the button stays
            // visible.
            avancarfase.enabled=false;
        }
        if(c.chegou){
           botaoretry.transform.position=localiza;
            botaoretry.interactable=true;
            avancarfase.enabled=true; 
        }
    }
}
