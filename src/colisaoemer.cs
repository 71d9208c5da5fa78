/*
 * Runs the stage from the player car's side: trigger contacts, matched by tag, drive a
 * traffic-light timer, a hit counter and an arrival flag that Botaoandaremer, perdeuemer,
 * ganhouemer and retryemer poll each frame. Update turns the timer into light sprites and blocking
 * colliders, and picks the engine sound from Botaoandaremer's throttle. Arrival tags save level
 * progress to PlayerPrefs, and setHitBox can reshape an extra trigger from the frame2 and frame3
 * outlines.
 */
using UnityEngine;
using UnityEngine.UI;

public class colisaoemer : MonoBehaviour
{
    /// <summary>
    /// setHitBox gives frame2box and frame3box the shape of frame2 and frame3, the only entries of
    /// colliders; the other values leave the trigger blank.
    /// </summary>
    public enum hitBoxes
    {
        acertobox,
        frame2box,
        frame3box,
        frame4box,

        clear
    }
    public Sprite vermelho;
    public Sprite amarelo;
    public Sprite verde;
    public SpriteRenderer semaforo1;
    public SpriteRenderer semaforo2;
    public SpriteRenderer semaforo3;
    public SpriteRenderer semaforo4;
    public SpriteRenderer semaforo5;
    /// <summary>
    /// Seconds since the current light cycle began, held in 0..15; obstaculo3 and obstaculo4 tags
    /// restart it at 0.
    /// </summary>
    public float temposemaforo = 0;
    public AudioSource carroidle;
    public AudioSource acertousom;
    public AudioSource perdeusom;
    public AudioSource carroandandosom;
    public AudioSource passou;
    public AudioSource carropassando1;
    public AudioSource carropassando2;
    public AudioSource caminhaopassando;
    public AudioSource ambulancia;
    private PolygonCollider2D[] colliders;
    private PolygonCollider2D localCollider;
    private BoxCollider2D carro;
    public Rigidbody2D frame4;
    public Rigidbody2D gravidade;
    public Rigidbody2D obstaculo1;
    public Rigidbody2D obstaculo2;
    public PolygonCollider2D obstaculo22;
    public Rigidbody2D obstaculo3;
    public Rigidbody2D obstaculo4;

    public Rigidbody2D obstaculo5;
    public Rigidbody2D obstaculo6;

    public PolygonCollider2D frame2;
    public PolygonCollider2D frame3;
    public GameObject btandarscript;
    public GameObject semaforoo;
    public Button btvoltarmenu;
    public PolygonCollider2D obstaculosemaforo1;
    public PolygonCollider2D obstaculosemaforo2;
    public PolygonCollider2D obstaculosemaforo3;
    public PolygonCollider2D obstaculosemaforo4;
    public PolygonCollider2D obstaculosemaforo5;



    public bool chegou = false;
    public float tempo = 0;
    private bool timer = false;
    public bool semaforo = false;
    /// <summary>
    /// A lombada tag adds 2 and a score tag resets it to 0; the other scripts treat exactly 2 as a
    /// loss.
    /// </summary>
    public float hitcount = 0f;
    private float maxSize = 0.15f;
    private float growFactor = 0.2f;
    private float waitTime = 0.15f;
    public Text score;
    public int pontuacao = 0;
    int leveltemporario;
    int foi;
    private float timer2;
    int level;
    void Update()
    {
        // The timer only advances after an obstaculo2 tag has set semaforo; before that
        // temposemaforo is 0, so the lights show yellow and the blockers stay enabled.
        if (this.semaforo == true)
        {
            timer = false;
            temposemaforo += Time.deltaTime;
            temposemaforo = Mathf.Clamp(temposemaforo, 0f,15f);
        }
        if (temposemaforo <= 1)
        {
            semaforo1.sprite = amarelo;
            semaforo2.sprite = amarelo;
            semaforo3.sprite = amarelo;
            semaforo4.sprite = amarelo;
            semaforo5.sprite = amarelo;
            

        }
        // At exactly 1 both branches run and red wins because it is applied second.
        if (temposemaforo >= 1)
        {
            semaforo1.sprite = vermelho;
            semaforo2.sprite = vermelho;
            semaforo3.sprite = vermelho;
            semaforo4.sprite = vermelho;
            semaforo5.sprite = vermelho;
            
        }
        // Between 4.9 and 5 neither collider branch runs, so the blockers keep their last state.
        // Example: 3 s into a cycle the lights are red and blocking; at 5.2 s they are green and
        // the blockers are off.
        if (temposemaforo <= 4.9f)
        {
            obstaculosemaforo1.enabled = true;
            obstaculosemaforo2.enabled = true;
            obstaculosemaforo3.enabled = true;
            obstaculosemaforo4.enabled = true;
            obstaculosemaforo5.enabled = true;
        }
        if (temposemaforo >= 5f)
        {
            semaforo1.sprite = verde;
            semaforo2.sprite = verde;
            semaforo3.sprite = verde;
            semaforo4.sprite = verde;
            semaforo5.sprite = verde;
            obstaculosemaforo1.enabled = false;
            obstaculosemaforo2.enabled = false;
            obstaculosemaforo3.enabled = false;
            obstaculosemaforo4.enabled = false;
            obstaculosemaforo5.enabled = false;


        }
        Botaoandaremer btandar = btandarscript.GetComponent<Botaoandaremer>();
        // Only a full throttle of exactly 1 starts the looping engine sound, and the isPlaying
        // check keeps it from restarting every frame.
        if (btandar.input == 1)
        {
            if (carroandandosom.isPlaying)
            {
                
            }
            else
            {
                carroandandosom.loop = true;
                carroandandosom.Play();
                carroidle.Stop();
            }

        }
        else
        {
            // After an arrival or a loss the idle sound stays stopped.
            if (!carroidle.isPlaying && !chegou && hitcount < 2)
            {
                carroandandosom.Stop();
                carroidle.Play();
                carroidle.loop = true;

            }
        }
        score.text = "" + pontuacao;
        if (timer == true)
        {

            tempo += Time.deltaTime;
            tempo = Mathf.Clamp(tempo, 0f, 6f);
            if (tempo <= 2)
            {
                obstaculo();
            }
            else
            {
                if (tempo >= 5.70f)
                {
                    DisableRagdoll();

                }

            }


        }



    }

    private void Start()
    {
        PlayerPrefs.SetInt("loading", 0);
        // frame2 sits at index 0 and frame3 at index 1, the order setHitBox relies on.
        colliders = new PolygonCollider2D[] { frame2, frame3 };
        localCollider = gameObject.AddComponent<PolygonCollider2D>();
        carro = gameObject.AddComponent<BoxCollider2D>();
        carro.isTrigger = true;
        localCollider.isTrigger = true;
        // With no paths the extra trigger has no shape, so it registers nothing until setHitBox
        // gives it one.
        localCollider.pathCount = 0;
        hitcount = 0;
        carroidle.loop = true;
        carroidle.Play();
        chegou = false;
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "obstaculo2")
        {
            
            // Nothing in this class clears semaforo, so once set the timer runs until a reset and
            // stays green at the 15 clamp; the small gravityScale starts obstaculo1 falling
            // slowly.
            this.semaforo = true;
             obstaculo1.gravityScale = 0.1f;
            
        }
        if (collision.tag == "obstaculo3")
        {
            temposemaforo = 0;
            obstaculo2.gravityScale = 0.1f;
        }

        if (collision.tag == "lombada")
        {
            // Adding 2 reaches the loss threshold in a single contact, so the hitcount check at
            // the end of this method fires in this same call.
            hitcount = hitcount + 2;
        }
        if (collision.tag == "obstaculo4")
        {
            temposemaforo = 0;
            obstaculo3.gravityScale = 0.1f;
        }
        if (collision.tag == "chegada")
        {
            // Both engine sounds stop and carroandandosom is muted, because the throttle branch in
            // Update is not gated by chegou and would otherwise start it again when input reaches
            // 1.
            PlayerPrefs.SetInt("loading", 2);
            
            chegou = true;
            passou.Play();
            carroandandosom.Stop();
            carroandandosom.volume = 0f;
            carroidle.Stop();
            timer = false;
            freeze();
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            // levell is raised to 19 only if it is 18 or lower, so a higher stored level is kept;
            // leveltemp is always 19. Example: levell 12 becomes 19, 25 stays 25.
            if (level <= 18)
            {
                PlayerPrefs.SetInt("levell", 19);
            }
            else
            {

            }
            PlayerPrefs.SetInt("leveltemp", 19);
        }
        if (collision.tag == "chegada2")
        {
            PlayerPrefs.SetInt("loading", 2);
            chegou = true;
            passou.Play();
            carroandandosom.Stop();
            carroandandosom.volume = 0f;
            carroidle.Stop();
            timer = false;
            freeze();
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            // Same pattern with 20 here, and with 21 for chegada3 below.
            if (level <= 19)
            {
                PlayerPrefs.SetInt("levell", 20);
            }
            else
            {

            }
            PlayerPrefs.SetInt("leveltemp", 20);
        }
        if (collision.tag == "chegada3")
        {
            PlayerPrefs.SetInt("loading", 2);
            chegou = true;
            passou.Play();
            carroandandosom.Stop();
            carroandandosom.volume = 0f;
            carroidle.Stop();
            timer = false;
            freeze();
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            if (level <= 20)
            {
                PlayerPrefs.SetInt("levell", 21);
            }
            else
            {

            }
            PlayerPrefs.SetInt("leveltemp", 21);
        }
        if (collision.tag == "score")
        {
            // A score contact after a loss resets hitcount to 0, so the other scripts' exactly-2
            // checks stop firing.
            pontuacao = pontuacao + 1;
            acertousom.Play();
            hitcount = 0;
            carro.enabled = true;
        }
        // Checked after every tag above; the back-to-menu button is switched off and both engine
        // sounds stop before the loss sound plays.
        if (hitcount >= 2)
        {
            btvoltarmenu.enabled = false;
            carroandandosom.Stop();
            carroandandosom.volume = 0f;
            carroidle.Stop();
            perdeusom.Play();
            Debug.Log("gravidadeobstaculo");
            freeze();
            timer = false;

        }


    }

    private void freeze()
    {
    }

    private void obstaculo()
    {
        
        Debug.Log("obstaculo");

        obstaculo1.gravityScale = 0.3f;
    }
    private void obs2()
    {
        obstaculo2.gravityScale = 0.3f;
    }
    private void obs3()
    {
        obstaculo3.gravityScale = 0.3f;
    }
    
    private void DisableRagdoll()
    {
        obstaculo1.constraints = RigidbodyConstraints2D.FreezeAll;
        tempo = 0;
        timer = false;
        hitcount = 0;
    }
    public void setHitBox(hitBoxes val)
    {
        if (val == hitBoxes.frame2box || val == hitBoxes.frame3box)
        {
            // frame3box (2) minus frame2box (1) gives index 1, so the trigger copies frame3's
            // first path; frame2box gives index 0 and frame2.
            localCollider.SetPath(0, colliders[val - hitBoxes.frame2box].GetPath(0));
        }
        else
        {
            localCollider.pathCount = 0;
        }
    }


}
