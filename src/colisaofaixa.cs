/*
 * Runs one crossing stage. Contacts with tagged trigger objects add score, stop the walker, show
 * arrow or look buttons, save level progress to PlayerPrefs, or mark a loss. Update swaps the idle
 * and moving engine loops based on the walker's speed, shows the score, and runs a timer that
 * clears hitcount. Other components poll the public fields chegou and hitcount every frame: chegou
 * set true means the finish was reached, and hitcount equal to 2 means the stage was lost. Start
 * must run before setHitBox, because Start creates the trigger collider that setHitBox reshapes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class colisaofaixa : MonoBehaviour
{
    public Button setacima;
    public Button setabaixo;
    public Button setalado;
    public Rigidbody2D personagem;
    /// <summary>
    /// Source shapes for setHitBox. Start fills it with frame2 at index 0 and frame3 at index 1.
    /// </summary>
    private PolygonCollider2D[] colliders;
    /// <summary>
    /// Trigger polygon added at runtime with no paths, so it has no shape until setHitBox copies
    /// one in.
    /// </summary>
    private PolygonCollider2D localCollider;
    private BoxCollider2D carro;
    public enum hitBoxes { acertobox, frame2box, frame3box, frame4box, clear };
    public PolygonCollider2D hitchao1;
    public PolygonCollider2D hitchao2;
    public PolygonCollider2D hitchao3;
    public Rigidbody2D gravidade;
    public AudioSource carroidle;
    public AudioSource acertousom;
    public AudioSource perdeusom;
    public AudioSource carroandandosom;
    public AudioSource passou;
    public GameObject andarrampa;
    public GameObject btandarscript;
    public GameObject semaforoo;
    public GameObject scriptolharcima;
    public GameObject scriptolharbaixo;
    public Button btvoltarmenu;
    public Button olharcima;
    public Button olharbaixo;
    public AudioSource carropassando1;
    public AudioSource carropassando2;
    public AudioSource caminhaopassando;
    /// <summary>
    /// Any finish tag sets this to true; ganhoufaixa and retryfaixa read it every frame to show the
    /// win state.
    /// </summary>
    public bool chegou = false;
    public PolygonCollider2D frame2;
    public PolygonCollider2D frame3;
    public Rigidbody2D frame4;
    /// <summary>
    /// Seconds since an obstaculo23 contact started the timer, clamped between 0 and 6.
    /// </summary>
    public float tempo = 0;
    private bool timer;
    public bool semaforo;
    public bool pontoolhar;
    /// <summary>
    /// Loss counter. Exactly 2 ends the stage, either at once (obstaculo2, obs5) or on the second
    /// obstaculo62 contact.
    /// </summary>
    public float hitcount;
    public Text score;
    btcimarampa cimascript;
    btbaixorampa baixoscript;
    private float maxSize = 0.15f;
    private float growFactor = 0.2f;
    private float waitTime = 0.15f;
    /// <summary>
    /// Shown in the score Text. Each score trigger adds 0.5, so two hits display 1.
    /// </summary>
    public float pontuacao = 0;
    public int level = 0;
    private int leveltemporario;
    private int foi;
    private float timer2;



    void Update()
    {
        Debug.Log("hitcount:    " + hitcount);
        andarfaixa c = btandarscript.GetComponent<andarfaixa>();
        // The comparison is exact: only a speed of -5 counts as moving, and any other value,
        // including 0 after an obstacle stop, plays the idle loop. The isPlaying checks stop Play
        // from restarting a clip every frame.
        if (c.speed == -5f)
        {
            if (!carroandandosom.isPlaying)
            {
                carroandandosom.loop = true;
                carroandandosom.Play();
                carroidle.Stop();
            }
        }
        else
        {
            if (!carroidle.isPlaying)
            {
                carroandandosom.Stop();
                carroidle.Play();
            }
        }
        score.text = "" + pontuacao;
        if (timer == true)
        {
            tempo += Time.deltaTime;

            // The clamp caps tempo at 6, but the reset at 5.7 fires first; at 60 fps that happens
            // after about 342 frames.
            tempo = Mathf.Clamp(tempo, 0f, 6f);
            if (tempo > 2f)
            {

                // At 5.7 s the timer and hitcount are cleared, so any count built up while the
                // timer ran is lost.
                if (tempo >= 5.7f)
                {
                    DisableRagdoll();
                    tempo = 0;
                    timer = false;
                    hitcount = 0;
                }
            }
        }
    }
    void Start()
    {
        setabaixo.gameObject.SetActive(false);
        setacima.gameObject.SetActive(false);
        setalado.gameObject.SetActive(false);
        // loading is reset to 0 here; chegada7 and chegada8 set it to 3.
        PlayerPrefs.SetInt("loading", 0);
        colliders = new PolygonCollider2D[] { frame2, frame3 };
        // Both added colliders are triggers, so contacts arrive in OnTriggerEnter2D and cause no
        // physical collision.
        localCollider = gameObject.AddComponent<PolygonCollider2D>();
        carro = gameObject.AddComponent<BoxCollider2D>();
        carro.isTrigger = true;
        localCollider.isTrigger = true;
        localCollider.pathCount = 0;
        carroidle.loop = true;
        carroidle.Play();
        chegou = false;
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        // Every tag test is a separate if, but a collider has only one tag, so at most one branch
        // runs per contact before the loss check at the end.
        if (collision.tag == "score")
        {
            pontuacao += 0.5f;
            personagem.gravityScale = 0;
            acertousom.Play();
        }

        if (collision.tag == "obstaculo2")
        {
            hitcount = 2;
            // Setting the walker's andarfaixa speed to 0 also switches Update to the idle engine
            // loop on the next frame.
            andarfaixa c = this.andarrampa.GetComponent<andarfaixa>();
            c.speed = 0f;
        }

        if (collision.tag == "obstaculo3")
        {
            Debug.Log("obstaculo3");

            obs3();
        }

        if (collision.tag == "chegada")
        {

            passou.Play();
            chegou = true;
            andarrampa c = this.andarrampa.GetComponent<andarrampa>();
            c.speed = 0f;
            btvoltarmenu.enabled = false;
            // Progress can only rise: a stored levell of 15 becomes 22, while 30 stays 30.
            // leveltemp is written every time, so it always names the level just finished.
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            if (level <= 21) PlayerPrefs.SetInt("levell", 22);
            
            PlayerPrefs.SetInt("leveltemp", 22);
        }
        if (collision.tag == "obstaculo21")
        {
            andarfaixa c = this.andarrampa.GetComponent<andarfaixa>();
            c.speed = 0f;
            personagem.gravityScale = 0;
            // Shows the down and side arrows and hides up; obstaculo22 shows up instead of down.
            setabaixo.gameObject.SetActive(true);
            setacima.gameObject.SetActive(false);
            setalado.gameObject.SetActive(true);
        }
        if (collision.tag == "obstaculo22")
        {
            andarfaixa c = this.andarrampa.GetComponent<andarfaixa>();
            c.speed = 0f;
            personagem.gravityScale = 0;
            setabaixo.gameObject.SetActive(false);
            setacima.gameObject.SetActive(true);
            setalado.gameObject.SetActive(true);
        }
        if (collision.tag == "obstaculo23")
        {
            timer = true;
            caminhaopassando.Play();
        }
        if (collision.tag == "obstaculo31")
        {

            olharcima.gameObject.SetActive(true);
            olharbaixo.gameObject.SetActive(true);
        }
        if (collision.tag == "obstaculo32")
        {
            olharcima.gameObject.SetActive(true);
            olharbaixo.gameObject.SetActive(true);
        }
        if (collision.tag == "chegada2")
        {

            passou.Play();
            chegou = true;
            btvoltarmenu.enabled = false;
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            if (level <= 22) PlayerPrefs.SetInt("levell", 23);


            PlayerPrefs.SetInt("leveltemp", 23);
        }
        if (collision.tag == "obstaculo41")
        {
            caminhaopassando.Play();
            olharcima.gameObject.SetActive(true);
            olharbaixo.gameObject.SetActive(true);
        }
        if (collision.tag == "obstaculo42")
        {
            caminhaopassando.Play();
            olharcima.gameObject.SetActive(true);
            olharbaixo.gameObject.SetActive(true);
        }
        if (collision.tag == "obstaculo43")
        {
            olharcima.gameObject.SetActive(true);
            olharbaixo.gameObject.SetActive(true);
        }
        if (collision.tag == "chegada4")
        {

            passou.Play();
            chegou = true;
            btvoltarmenu.enabled = false;
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            if (level <= 4) PlayerPrefs.SetInt("levell", 5);


            PlayerPrefs.SetInt("leveltemp", 5);
        }
        if (collision.tag == "obs5")
        {
            hitcount = 2;
        }
        if (collision.tag == "obstaculo53")
        {

        }

        if (collision.tag == "chegada5")
        {

            passou.Play();
            chegou = true;
            btvoltarmenu.enabled = false;
            // From chegada5 on, progress is stored under levelpedestre and leveltemppedestre, with
            // the same rule that the level only rises.
            level = PlayerPrefs.GetInt("levelpedestre", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemppedestre", 0);
            if (level <= 5) PlayerPrefs.SetInt("levelpedestre", 6);


            PlayerPrefs.SetInt("leveltemppedestre", 6);
        }
        if (collision.tag == "obstaculo62")
        {
            // This adds rather than sets, so the first contact gives 1 and the second reaches the
            // loss value 2, unless the timer clears the count in between.
            hitcount += 1;
        }
        if (collision.tag == "chegada6")
        {

            passou.Play();
            chegou = true;
            btvoltarmenu.enabled = false;
            level = PlayerPrefs.GetInt("levelpedestre", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemppedestre", 0);
            if (level <= 6) PlayerPrefs.SetInt("levelpedestre", 7);


            PlayerPrefs.SetInt("leveltemppedestre", 7);
        }
        if (collision.tag == "chegada7")
        {
            PlayerPrefs.SetInt("loading", 3);
            andarfaixa c = this.andarrampa.GetComponent<andarfaixa>();
            c.speed = 0f;
            passou.Play();
            chegou = true;
            
            btvoltarmenu.enabled = false;
            level = PlayerPrefs.GetInt("levelpedestre", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemppedestre", 0);
            if (level <= 7) PlayerPrefs.SetInt("levelpedestre", 8);


            PlayerPrefs.SetInt("leveltemppedestre", 8);
        }
        if (collision.tag == "chegada8")
        {
            PlayerPrefs.SetInt("loading", 3);
            andarfaixa c = this.andarrampa.GetComponent<andarfaixa>();
            c.speed = 0f;
            passou.Play();
            chegou = true;
            
            btvoltarmenu.enabled = false;
            level = PlayerPrefs.GetInt("levelpedestre", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemppedestre", 0);
            if (level <= 8) PlayerPrefs.SetInt("levelpedestre", 8);


            PlayerPrefs.SetInt("leveltemppedestre", 8);
        }

        // Runs after every contact, whatever its tag. Setting timer to false means Update no
        // longer clears hitcount, so the loss stays visible to perdeufaixa and retryfaixa.
        if (hitcount == 2)
        {
            btvoltarmenu.enabled = false;
            carroidle.Stop();
            perdeusom.Play();
            Debug.Log("gravidadeobstaculo");
            freeze();
            timer = false;
        }
    }
    void freeze()
    {
    }
    void obstaculo()
    {
        Debug.Log("obstaculo");
    }
    void obs2()
    {
    }
    void obs3()
    {
    }

    /// <summary>
    /// Clears the same three values that the Update timeout clears.
    /// </summary>
    void DisableRagdoll()
    {
        tempo = 0;
        timer = false;
        hitcount = 0;
    }

    /// <summary>
    /// colliders holds only frame2 and frame3: frame2box and frame3box take their path, and the
    /// other values remove the shape.
    /// </summary>
    public void setHitBox(hitBoxes val)
    {
        // Subtracting enum values gives an int: frame2box gives 0 and frame3box gives 1, which
        // index colliders. Only path 0 of the source shape is copied.
        if (val == hitBoxes.frame2box || val == hitBoxes.frame3box)
            localCollider.SetPath(0, colliders[val - hitBoxes.frame2box].GetPath(0));
        else
            localCollider.pathCount = 0;

    }
}
