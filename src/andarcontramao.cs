/*
 * Scrolls this object sideways each frame by speed times the throttle from btandarcontra, and
 * stops or resumes it from flags that carrocontra sets on trigger contacts. The up and down
 * buttons both clear carrocontra.paracenario, which lets Update restore motion on the next frame.
 * The parar flags switch off their matching blocking colliders.
 */
using UnityEngine;
using UnityEngine.UI; 

public class andarcontramao : MonoBehaviour
{

    public GameObject colisao;
    public GameObject _button;
    public Button cima;
    public Button baixo;
    btandarcontra _component;
    public Rigidbody2D carro;
    public BoxCollider2D parar;
    public BoxCollider2D parar2;
    public BoxCollider2D parar3;
    public BoxCollider2D parar4;
   
    public bool andar;

    /// <summary>
    /// Overwritten to -5 on the first Update unless a stop flag is already set.
    /// </summary>
    public float speed = -10f;
    // Start is called before the first frame update
    void Start()
    {
        carro = GetComponent<Rigidbody2D>();
        baixo.onClick.AddListener(descercarro);
        cima.onClick.AddListener(subircarro);
        cima.enabled = false;
        _component = _button.GetComponent<btandarcontra>();
    }

    // Update is called once per frame
    void Update()
    {
        carrocontra colisao2 = colisao.GetComponent<carrocontra>();
        if (colisao2.fim == true)
        {
            speed = 0f;
        }
        if (colisao2.chegou == true)
        {
            speed = 0f;
        }
        if (colisao2.paracenario == true)
        {
            speed = 0f;
        }
        // The road moves again once paracenario is cleared, unless the run is over or arrived.
        if(colisao2.paracenario == false && colisao2.fim == false && colisao2.chegou == false)
        {
            speed = -5f;
        }
        if (colisao2.parar1 == true)
        {
            // Nothing in this class re-enables these colliders, so each stays off once its flag is
            // set.
            parar.enabled = false;
        }
        if (colisao2.parar2 == true)
        {
            parar2.enabled = false;
        }
        if (colisao2.parar3 == true)
        {
            parar3.enabled = false;
        }
        if (colisao2.parar4 == true)
        {
            parar4.enabled = false;
        }
        // btandarcontra sets input to 1 in its Start, so at speed -5 and 0.02 s per frame the
        // object moves 0.1 units left each frame.
        transform.Translate(speed * _component.input * Time.deltaTime, 0f, 0f);
    }
    public void subircarro()
    {
        carrocontra colisao2 = colisao.GetComponent<carrocontra>();
       colisao2.paracenario = false;
    }
    public void descercarro()
    {
        carrocontra colisao2 = colisao.GetComponent<carrocontra>();
        colisao2.paracenario = false;
    }
}
