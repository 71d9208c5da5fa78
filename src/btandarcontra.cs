/*
 * Records in clique which of two buttons was clicked last and turns it into the car rigidbody's
 * gravityScale every frame, while input stays the throttle of 1 that andarcontramao multiplies
 * into its scroll.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class btandarcontra : MonoBehaviour
{
    [SerializeField] public Button btcima;
    [SerializeField] public Button btbaixo;
    public int clique;
    bool pressing = false;
    public float input;
    public GameObject colisao;
    public Rigidbody2D carro;
    public float sensitility = -3f;


    // Start is called before the first frame update
    void Start()
    {
        clique = 1;
        btbaixo.onClick.AddListener(baixo);
        btcima.onClick.AddListener(cima);
        input = 1;
    }
    public void cima()
    {
        clique = 1;
    }
    public void baixo()
    {
        clique = 2;
    }
    // Update is called once per frame

    void Update()
    {
        carrocontra colisao2 = colisao.GetComponent<carrocontra>();
        if (colisao2.fim == true)
        {
        }
        // clique 2 gives -0.3 so the car drifts upward; clique 1 restores a normal downward
        // gravity of 1.
        if (clique == 2)
        {
            carro.gravityScale = -0.3f;
        }
        else if (clique == 1)
        {
            carro.gravityScale = 1f;
        }
    }
}
