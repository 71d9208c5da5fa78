/*
 * Keeps the retry button parked at botaotemp's position until colisaoemer reports a loss or an
 * arrival, then restores its starting spot and makes it clickable. A loss, hitcount exactly 2,
 * turns avancarfase off and an arrival turns it on; when both hold, chegou runs last and wins.
 */
using UnityEngine;
using UnityEngine.UI;

public class retryemer : MonoBehaviour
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
        loctemp = botaotemp.transform.position;
        localiza = botaoretry.transform.position;
        botaoretry.transform.position = loctemp;
    }

    // Update is called once per frame
    void Update()
    {
        colisaoemer colisao = telaperdeu.GetComponent<colisaoemer>();
        if (colisao.hitcount == 2)
        {
            botaoretry.transform.position = localiza;
            botaoretry.interactable = true;
            avancarfase.enabled = false;
        }
        if (colisao.chegou == true)
        {
            botaoretry.transform.position = localiza;
            botaoretry.interactable = true;
            avancarfase.enabled = true;
        }
    }
}
