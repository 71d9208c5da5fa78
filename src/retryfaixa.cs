/*
 * Keeps the retry button out of its place until the stage ends. Update polls colisaofaixa every
 * frame and puts the button back on a loss or a win.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class retryfaixa : MonoBehaviour
{
    public GameObject telaperdeu;
    public Button botaoretry;
    public Button avancarfase;
    public Button botaotemp;
    Vector3 localiza;
    Vector3 loctemp;
    // Start is called before the first frame update
    void Start()
    {
        // Saves the retry button's real position, then moves it to where botaotemp sits.
        loctemp = botaotemp.transform.position;
        localiza = botaoretry.transform.position;
        botaoretry.transform.position = loctemp;
    }

    // Update is called once per frame
    void Update()
    {
        colisaofaixa c = telaperdeu.GetComponent<colisaofaixa>();
        if (c.hitcount == 2)
        {
            botaoretry.transform.position = localiza;



            botaoretry.interactable = true;
            avancarfase.enabled = false;
        }
        // This block runs after the loss check, so if both hold in the same frame, avancarfase
        // ends up enabled.
        if (c.chegou == true)
        {
            botaoretry.transform.position = localiza;
            botaoretry.interactable = true;
            avancarfase.enabled = true;
        }
    }
}
