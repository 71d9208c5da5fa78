/*
 * Runs one driving level. andarcone slides an object along its local x axis, btandarcone flips a
 * Rigidbody2D's gravity with a button, and carrocone turns tagged trigger hits into flags, sounds,
 * score and saved progress. The public bools fim, chegou and paracenario on carrocone are the
 * shared state. Every other class here fetches carrocone with GetComponent in each Update and
 * reacts to those flags. The flags are raised in OnTriggerEnter2D and are seen by the readers in
 * their next Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class andarcone : MonoBehaviour
{
    /// <summary>
    /// Object that carries the carrocone whose flags decide whether movement continues.
    /// </summary>
    public GameObject colisao;
    public GameObject _button;
    /// <summary>
    /// Cached in Start from _button. Update multiplies by its input, so _button must carry a
    /// btandarcone or Update throws.
    /// </summary>
    private btandarcone _component;
    /// <summary>
    /// Units per second along local x, before the input multiplier. With input 1 and a 0.02 s
    /// frame, the object moves -0.2 units.
    /// </summary>
    public float speed = -10f;
    // Start is called before the first frame update
    void Start()
    {
        _component = _button.GetComponent<btandarcone>();
    }

    void Update()
    {
        carrocone c = colisao.GetComponent<carrocone>();
        // Any of the three flags zeroes speed. The checks are separate ifs, so their order does
        // not change the result.
        if (c.fim)
        {
            speed = 0;
        }
        if (c.chegou)
        {
            speed = 0;
        }
        if (c.paracenario)
        {
            speed = 0;
        }
        // Translate with three floats moves in local space. A speed of 0 leaves the object where
        // it is while the rest of the scene keeps running.
        transform.Translate((speed * _component.input) * Time.deltaTime, 0, 0);
        
    }
}
public class btandarcone : MonoBehaviour
{
    public Button btandar;
    /// <summary>
    /// Alternates between 1 and 2 through clicou, and Update maps each value to a gravity scale.
    /// </summary>
    public int clique;
    bool pressing;
    public float input;
    public GameObject colisao;
    public Rigidbody2D carro;
    public float sensitility = -3;
    // Start is called before the first frame update
    void Start()
    {
        clique = 1;
        
        // Registers clicou on the button from code, so the toggle needs no inspector binding.
        btandar.onClick.AddListener(clicou);
        input = 1;
    }
    public void clicou()
    {
        // Incrementing and then wrapping 3 back to 1 makes successive clicks give 2, 1, 2, 1 from
        // the starting value 1.
        clique = clique + 1;
        if (clique == 3)
        {
            clique = 1;
        }
    }
    // Update is called once per frame
    void Update()
    {
        carrocone c = colisao.GetComponent<carrocone>();
        if (clique == 2)
        {
            // A negative scale reverses gravity for the body, pulling it upward at twice normal
            // strength, and 1 restores normal gravity. The scale is rewritten every frame, not
            // only when a click happens.
            carro.gravityScale = -2;

        }
        else if (clique == 1)
        {
            carro.gravityScale = 1;
        }
       
    }
}
public class carrocone : MonoBehaviour
{
    PolygonCollider2D[] colliders;
    PolygonCollider2D localCollider;
    BoxCollider2D carro;
    public AudioSource carroidle;
    public AudioSource carroandando;
    public AudioSource acertousom;
    public AudioSource perdeusom;
    public AudioSource passousom;
    public float pontuacao;
    public Text pontos;
    public PolygonCollider2D frame2;
    public PolygonCollider2D frame3;
    public bool perder;
    public bool fim;
    public bool chegou;
    public bool paracenario;
    int level;
    int leveltemporario;
    // Start is called before the first frame update
    void Start()
    {
        // Resets the loading key at every level start. Reaching either finish tag sets it to 2.
        PlayerPrefs.SetInt("loading", 0);
        chegou = false;
        colliders = new PolygonCollider2D[]{frame2, frame3};
        // The box collider is added at runtime and marked as a trigger, so overlaps raise
        // OnTriggerEnter2D instead of physical contacts.
        carro = gameObject.AddComponent<BoxCollider2D>();
        carro.isTrigger = true;
        carroandando.loop = true;
        carroandando.Play();
    }

    // Update is called once per frame
    void Update()
    {
        // Concatenating with an empty string converts the float, so a score of 1.5 shows as "1.5".
        pontos.text = "" + pontuacao;
    }
    void OnTriggerEnter2D(Collider2D collision)
    {
        // Each tag gets its own if, so a collider only runs the branch matching its tag.
        if (collision.tag == "obstaculocontrucao")
        {
            carroandando.Stop();
            fim = true;

        }


        if (collision.tag == "chegada14")

        {
            PlayerPrefs.SetInt("loading", 2);
            carroandando.Stop();
            chegou = true;
            passousom.Play();
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            // levell only moves up: a stored 10 becomes 15, while a stored 20 stays 20. leveltemp
            // is overwritten with 15 whatever it held.
            if (level <= 14)
            {
                PlayerPrefs.SetInt("levell", 15);
            }
            PlayerPrefs.SetInt("leveltemp", 15);

        }
        if (collision.tag == "chegada15")

        {
            PlayerPrefs.SetInt("loading", 2);
            carroandando.Stop();
            chegou = true;
            passousom.Play();
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            // Same rule one step further: a levell at or below 15 becomes 16, and leveltemp
            // becomes 16.
            if (level <= 15)
            {
                PlayerPrefs.SetInt("levell", 16);
            }
            PlayerPrefs.SetInt("leveltemp", 16);

        }
        if (collision.tag == "score")
        {
            // Each score trigger adds half a point, so four hits display 2.
            pontuacao = pontuacao + 0.5f;
            acertousom.Play();
        }
        if (collision.tag == "paracenario")
        {
            // Swaps the moving-engine loop for the idle loop, matching the stop that andarcone
            // applies when it sees paracenario.
            carroandando.Stop();
            carroidle.loop = true;
            carroidle.Play();
            paracenario = true;
        }
    }
    

}
public class ganhoucone : MonoBehaviour
{
    public Text textoganhou;
    public GameObject carro;
    public SpriteRenderer ganhar;
    // Start is called before the first frame update
    void Start()
    {
        textoganhou.enabled = false;
        // The renderer on this same object is the win image. It and the text stay hidden until
        // chegou is set.
        ganhar = gameObject.GetComponent<SpriteRenderer>();
        ganhar.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        carrocone c = carro.GetComponent<carrocone>();
        // Both are re-enabled on every frame once chegou is true, and nothing in this class hides
        // them again.
        if (c.chegou)
        {
            textoganhou.enabled = true;
            ganhar = gameObject.GetComponent<SpriteRenderer>();
            ganhar.enabled = true;
        }
    }
}
public class perdercone : MonoBehaviour
{
    public Text textoperdeu;
    public GameObject andarlombada;
    public SpriteRenderer perder;
    // Start is called before the first frame update
    void Start()
    {
        textoperdeu.enabled = false;
        perder = gameObject.GetComponent<SpriteRenderer>();
        perder.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        carrocone c = andarlombada.GetComponent<carrocone>();
        // Uses the same polling pattern as ganhoucone, but keyed on fim to show the lose image and
        // text.
        if (c.fim)
        {
            perder.enabled = true;
            textoperdeu.enabled = true;
        }
    }
}
public class retrycone : MonoBehaviour
{
    public GameObject carro;
    public Button botaoretry,botaotemp,ganhou;
    Vector3 localiza,loctemp;
    // Start is called before the first frame update
    void Start()
    {
        // Remembers where the retry button was placed, then parks it at botaotemp's position until
        // the level ends.
        loctemp = botaotemp.transform.position;
        localiza = botaoretry.transform.position;
        botaoretry.transform.position = loctemp;
    }

    // Update is called once per frame
    void Update()
    {
        carrocone c = carro.GetComponent<carrocone>();
        if (c.fim)
        {
            botaoretry.transform.position = localiza;
            botaoretry.interactable = true;
            ganhou.enabled = false;
        }
        // If fim and chegou are both true, this block runs last, so ganhou ends up enabled.
        if (c.chegou)
        {
            botaoretry.transform.position = localiza;
            botaoretry.interactable = true;
            ganhou.enabled = true;
        }
    }
}
