/*
 * Runs the ramp stages from 2D trigger contacts. Depending on its tag, a contact releases
 * obstacles by setting their gravity, shows the up/down or look buttons, stops the walker, adds
 * score or counts hits toward a loss at 2. Arrival tags set chegou and raise saved progress in
 * PlayerPrefs. Update chooses the engine sound from andarrampa's speed and runs a countdown,
 * started by obstaculo22 and obstaculo23, that clears the hit count after 5.7 seconds.
 * ganhourampa, perdeurampa, retryrampa and btbaixorampa read chegou, hitcount and pontoolhar from
 * this component every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class colisaorampa : MonoBehaviour
{

    public Button botacima;
    public Button botabaixo;
    public Rigidbody2D personagem;
    public PolygonCollider2D hitchao1;
    public PolygonCollider2D hitchao2;
    public PolygonCollider2D hitchao3;
    public AudioSource carroidle;
    public AudioSource acertousom;
    public AudioSource perdeusom;
    public AudioSource carroandandosom;
    public AudioSource passou;
    public AudioSource carropassando1;
    public AudioSource carropassando2;
    public AudioSource caminhaopassando;
    public PolygonCollider2D frame2;
    public PolygonCollider2D frame3;
    public Rigidbody2D frame4;
    PolygonCollider2D[] colliders;
    PolygonCollider2D localCollider;
    BoxCollider2D carro;

    public Rigidbody2D gravidade;

    public Rigidbody2D obstaculo1;
    public Rigidbody2D obstaculo2;
    public PolygonCollider2D obstaculo22;
    public Rigidbody2D obstaculo3;
    public Rigidbody2D obstaculo4;
    public Rigidbody2D obstaculo5;
    public Rigidbody2D obstaculo6;
    public Rigidbody2D obstaculo7;
    public Rigidbody2D obstaculo8;
    public Rigidbody2D obstaculo9;
    public Rigidbody2D obstaculo10;
    public Rigidbody2D obstaculo11;
    public Rigidbody2D obstaculo12;
    public Rigidbody2D obstaculo13;
    public Rigidbody2D obstaculo14;
    public Rigidbody2D obstaculo15;
    public Rigidbody2D obstaculo16;
    public Rigidbody2D obstaculo17;
    public Rigidbody2D obstaculo18;

    public GameObject andarrampa;
    public GameObject btandarscript;
    public GameObject semaforoo;
    public GameObject scriptolharcima;
    public GameObject scriptolharbaixo;
    public Button btvoltarmenu;
    public Button olharcima;
    public Button olharbaixo;

    public bool chegou = false;
    public float tempo;
    bool timer;
    public bool semaforo;
    /// <summary>
    /// btbaixorampa clears this when its look completes; while it is true, that script resets its
    /// look state.
    /// </summary>
    public bool pontoolhar;
    /// <summary>
    /// A float hit counter; 2 is the loss value checked here and by perdeurampa and retryrampa.
    /// </summary>
    public float hitcount;
    public Text score;
    btcimarampa cimascript;
    btbaixorampa baixoscript;
    public float pontuacao;
    public int level;
    int leveltemporario;
    int foi;
    float maxSize = 0.15f;
    float growFactor = 0.2f;
    float waitTime = 0.15f;

    float timer2;


    private void Update()
    {

        Debug.Log("hitcount:    " + hitcount);

        // The sound follows the component on btandarscript, while the trigger branches set speed
        // on the component of the andarrampa field.
        andarrampa c = btandarscript.GetComponent<andarrampa>();

        // -5 is the moving speed that btcimarampa sets. Any other value, such as the 0 set after
        // obstaculo21 or obstaculo2, falls to the idle branch.
        if (c.speed == -5)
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
            // After a loss the idle sound stays stopped.
            if (carroidle.isPlaying || hitcount == 2) { }
            else
            {
                carroandandosom.Stop();
                carroidle.Play();
            }
        }

        score.text = "" + pontuacao;

        // The countdown does nothing for its first 2 seconds. From 5.7 it pins obstaculo1 and
        // clears hitcount, which undoes a single obstaculo62 hit; tempo caps at 6.
        if (timer)
        {
            //temporizador que ira calcular o tempo que o personagem ta fore da area de hitbox correta
            tempo += Time.deltaTime;
            tempo = Mathf.Clamp(tempo, 0, 6f);
            if (tempo <= 2)
            {
                //ainda n fez nada
            }
            else if (tempo >= 5.7)
            {

                DisableRagdoll();
                tempo = 0;
                timer = false;
                hitcount = 0;


            }
        }

    }

    void Start()
    {
        // The choice and look buttons start hidden; trigger tags show them when the player must
        // act.
        botacima.gameObject.SetActive(false);
        botabaixo.gameObject.SetActive(false);
        olharcima.gameObject.SetActive(false);
        olharbaixo.gameObject.SetActive(false);

        // loading starts at 0; chegada5 and chegada6 set it to 3.
        PlayerPrefs.SetInt("loading", 0);
        colliders = new PolygonCollider2D[] { frame2, frame3 };
        // localCollider starts with no path, so it detects nothing until setHitBox copies in a
        // frame's shape.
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
        // Tags are tested with separate ifs; since a collider has one tag, only one branch matches
        // per contact.
        if (collision.tag == "score")
        {
            pontuacao += 0.5f;
            // A score point also resets the character's gravity scale to the normal 1, undoing any
            // other scale it was given.
            personagem.gravityScale = 1;
            acertousom.Play();
        }
        //LEVEL1-------------------------------------------
        if (collision.tag == "scoree")
        {
            // Lets six obstacles fall at 0.3 gravity; obstaculo3 does the same for obstaculo1 to
            // obstaculo6, and obs5 does it for obstaculo7 to obstaculo12.
            obstaculo13.gravityScale = 0.3f;
            obstaculo14.gravityScale = 0.3f;
            obstaculo15.gravityScale = 0.3f;
            obstaculo16.gravityScale = 0.3f;
            obstaculo17.gravityScale = 0.3f;
            obstaculo18.gravityScale = 0.3f;
        }

        if (collision.tag == "obstaculo2")
        {
            // Touching this obstacle is an immediate loss: hitcount goes straight to 2 and the
            // walker stops.
            hitcount = 2;
            andarrampa c = andarrampa.GetComponent<andarrampa>();
            c.speed = 0;

        }
        if (collision.tag == "obstaculo3")
        {
            obstaculo1.gravityScale = 0.3f;
            obstaculo2.gravityScale = 0.3f;
            obstaculo3.gravityScale = 0.3f;
            obstaculo4.gravityScale = 0.3f;
            obstaculo5.gravityScale = 0.3f;
            obstaculo6.gravityScale = 0.3f;
        }

        // Arrival plays the pass sound, sets chegou for ganhourampa and retryrampa, stops the
        // walker and disables the back-to-menu button.
        if (collision.tag == "chegada")
        {
            passou.Play();
            chegou = true;
            andarrampa c = andarrampa.GetComponent<andarrampa>();
            c.speed = 0;
            btvoltarmenu.enabled = false;
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            // levell only rises: 1 or less becomes 2, so 0 becomes 2 and 7 stays 7. leveltemp is
            // always set to 2.
            if (level <= 1)
            {
                PlayerPrefs.SetInt("levell", 2);
            }
            else
            {

            }

            PlayerPrefs.SetInt("leveltemp", 2);


        }
        //LEVEL2-------------------------------------------
        if (collision.tag == "obstaculo21")
        {
            // The walker halts here and the up/down buttons appear; btcimarampa's handlers hide
            // them and set the speed back to -5.
            botacima.gameObject.SetActive(true);
            botabaixo.gameObject.SetActive(true);
            andarrampa c = andarrampa.GetComponent<andarrampa>();
            c.speed = 0;
        }


        if (collision.tag == "obstaculo22")
        {
            timer = true;
            carropassando2.Play();
            obstaculo3.gravityScale = 0.3f;
            obstaculo4.gravityScale = 0.3f;

        }
        if (collision.tag == "obstaculo23")
        {
            timer = true;
            caminhaopassando.Play();
            obstaculo5.gravityScale = 0.3f;
            // A negative scale makes obstaculo6 rise instead of fall.
            obstaculo6.gravityScale = -0.3f;
        }
        if (collision.tag == "obstaculo31")
        {
            // The look buttons appear here; btbaixorampa handles the look-down action.
            olharcima.gameObject.SetActive(true);
            olharbaixo.gameObject.SetActive(true);
        }
        if (collision.tag == "obstaculo32")
        {
            olharcima.gameObject.SetActive(true);
            olharbaixo.gameObject.SetActive(true);
        }
        if (collision.tag == "chegada3")
        {
            passou.Play();
            chegou = true;
            btvoltarmenu.enabled = false;


            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            // The same raise-only rule applies: for example, levell 3 becomes 4 and 9 stays 9.
            // leveltemp becomes 4.
            if (level <= 3)
            {
                PlayerPrefs.SetInt("levell", 4);
            }
            else
            {

            }

            PlayerPrefs.SetInt("leveltemp", 4);


        }
        if (collision.tag == "obstaculo41")
        {
            // Besides showing the look buttons, these two tags let one obstacle fall at the slower
            // 0.2.
            caminhaopassando.Play();
            olharcima.gameObject.SetActive(true);
            olharbaixo.gameObject.SetActive(true);
            obstaculo1.gravityScale = 0.2f;
        }
        if (collision.tag == "obstaculo42")
        {
            caminhaopassando.Play();
            olharcima.gameObject.SetActive(true);
            olharbaixo.gameObject.SetActive(true);
            obstaculo2.gravityScale = 0.2f;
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
            if (level <= 4)
            {
                PlayerPrefs.SetInt("levell", 5);
            }
            else
            {

            }

            PlayerPrefs.SetInt("leveltemp", 5);


        }
        if (collision.tag == "obs5")
        {
            obstaculo7.gravityScale = 0.3f;
            obstaculo8.gravityScale = 0.3f;
            obstaculo9.gravityScale = 0.3f;
            obstaculo10.gravityScale = 0.3f;
            obstaculo11.gravityScale = 0.3f;
            obstaculo12.gravityScale = 0.3f;

        }
        if (collision.tag == "obstaculo53")
        {
            obstaculo6.gravityScale = 0.1f;
        }
        if (collision.tag == "chegada5")
        {
            // This arrival and chegada6 write loading 3 and keep their progress under the
            // levelpedestre and leveltemppedestre keys instead of levell and leveltemp.
            PlayerPrefs.SetInt("loading", 3);

            andarrampa c = andarrampa.GetComponent<andarrampa>();
            c.speed = 0;
            passou.Play();
            chegou = true;
            btvoltarmenu.enabled = false;
            
                level = PlayerPrefs.GetInt("levelpedestre", 0);
                leveltemporario = PlayerPrefs.GetInt("leveltemppedestre", 0);
                // For example, levelpedestre 5 becomes 6 and 8 stays 8.
                if (level <= 5)
                {
                    PlayerPrefs.SetInt("levelpedestre", 6);
                }
                else
                {
                    
                }

                PlayerPrefs.SetInt("leveltemppedestre", 6);
            

        }
            if (collision.tag == "obstaculo62")
            {
            // Each entry adds one; the second makes 2 and triggers the loss block below, unless
            // the countdown cleared the count in between.
            hitcount = hitcount + 1;

            }
        if (collision.tag == "chegada6")
        {
            PlayerPrefs.SetInt("loading", 3);
            passou.Play();
            chegou = true;
            btvoltarmenu.enabled = false;
            
                level = PlayerPrefs.GetInt("levelpedestre", 0);
                leveltemporario = PlayerPrefs.GetInt("leveltemppedestre", 0);
                if (level <= 6)
                {
                    PlayerPrefs.SetInt("levelpedestre", 7);
                }
                else
                {
                    
                }

                PlayerPrefs.SetInt("leveltemppedestre", 7);
            

        }
        if (collision.tag == "chegada7")
        {
            passou.Play();
            chegou = true;
            btvoltarmenu.enabled = false;

            // chegada7 and chegada8 raise levell to 8 and 9 with the same rule.
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            if (level <= 7)
            {
                PlayerPrefs.SetInt("levell", 8);
            }
            else
            {

            }

            PlayerPrefs.SetInt("leveltemp", 8);


        }
        if (collision.tag == "chegada8")
        {
            passou.Play();
            chegou = true;
            btvoltarmenu.enabled = false;

            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            if (level <= 8)
            {
                PlayerPrefs.SetInt("levell", 9);
            }
            else
            {

            }

            PlayerPrefs.SetInt("leveltemp", 9);


        }


        // This runs after every contact, so once the stage is lost each further trigger entry
        // replays the lose sound. Stopping the timer keeps the countdown from clearing hitcount
        // back to 0.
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
    /// <summary>
    /// Sets obstacle 1, 2 or 3 to 0.3 gravity, as the trigger branches do.
    /// </summary>
    void obstaculo()
    {
        Debug.Log("obstaculo");
        obstaculo1.gravityScale = 0.3f;
    }
    void obs2()
    {
        obstaculo2.gravityScale = 0.3f;
    }
    void obs3()
    {
        obstaculo3.gravityScale = 0.3f;
    }


    /// <summary>
    /// Pins obstaculo1 and resets the countdown and hit count; Update calls it when tempo reaches
    /// 5.7.
    /// </summary>
    void DisableRagdoll()
    {
        obstaculo1.constraints = RigidbodyConstraints2D.FreezeAll;
        tempo = 0;
        timer = false;
        hitcount = 0;

    }

    /// <summary>
    /// Copies the first path of the chosen frame collider into the trigger collider; the values
    /// with no frame collider (acertobox, frame4box, clear) empty it.
    /// </summary>
    public void setHitBox(hitBoxes val)
    {


        // For example, frame2box is 1; minus frame2box gives 0, so frame2's first path is copied
        // into path 0.
        if (val == hitBoxes.frame2box || val == hitBoxes.frame3box)
            //Uses the chosen frame's collider: colliders holds frame2 and frame3.
            localCollider.SetPath(0, colliders[val - hitBoxes.frame2box].GetPath(0));
        else
            //No frame collider for the other values: turns it 'blank'.
            localCollider.pathCount = 0;
    }


    /// <summary>
    /// frame2box and frame3box select colliders' two entries; the other values have no collider.
    /// </summary>
    public enum hitBoxes
    {
        /// <summary>
        /// acertobox is 0, which makes frame2box 1 and frame3box 2, the values setHitBox maps to
        /// indexes 0 and 1.
        /// </summary>
        acertobox,
        frame2box,
        frame3box,
        frame4box,
        clear
    }
}
