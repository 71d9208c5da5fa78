/*
 * Keeps the retry button parked at botaotemp's position until the round ends, then puts it back
 * where it started. On a loss (hitcount 2), retry is made interactable and avancarfase is
 * disabled. On arrival (chegou), avancarfase is enabled. The arrival check runs second, so it
 * decides avancarfase when both hold.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class retrypedestre : MonoBehaviour
{

    public GameObject telaperdeu;

    public Button botaoretry;
    public Button avancarfase;
    public Button botaotemp;

	private Vector3 localiza;
	private Vector3 loctemp;

    
    void Start()
    {
        // The original position is saved before the move, so Update can restore it.
        loctemp = botaotemp.transform.position;
        localiza = botaoretry.transform.position; 
        botaoretry.transform.position = loctemp;
        
    }

    void Update()
    {
		


    
            // Polled every frame; telaperdeu must carry colisaopedestre.
            colisaopedestre perdeu = telaperdeu.GetComponent<colisaopedestre>();

            if (perdeu.hitcount == 2)
            {

                botaoretry.transform.position = localiza;
                botaoretry.interactable = true;

                avancarfase.enabled = false;

            }

            if (perdeu.chegou == true)
            {
                botaoretry.transform.position = localiza;

                botaoretry.interactable = true;

                avancarfase.enabled = true;
            
            }
    }
}
