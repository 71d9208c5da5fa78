/*
 * Keeps the retry button parked at botaotemp's position until carrocontra ends the run, then moves
 * it back to its starting spot and makes it clickable. A loss (fim) turns the ganhou button's
 * component off and an arrival (chegou) turns it on; if both are set, the chegou branch runs last
 * and wins.
 */
using UnityEngine;
using UnityEngine.UI;

public class retrycontra : MonoBehaviour
{
    public GameObject carro;
    public Button botaoretry;
    public Button botaotemp;
    public Button ganhou;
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
        carrocontra colisao = carro.GetComponent<carrocontra>();
        if (colisao.fim == true)
        {
            botaoretry.transform.position = localiza;
            botaoretry.interactable = true;
            ganhou.enabled = false;
        }
        if (colisao.chegou == true)
        {
            botaoretry.transform.position = localiza;
            botaoretry.interactable = true;
            ganhou.enabled = true;
        }
    }
}
