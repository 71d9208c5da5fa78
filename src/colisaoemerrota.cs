/*
 * Decides one stage's outcome from 2D trigger contacts. Obstacle tags drop obstacles and start a
 * countdown, score adds points, arrival tags save progress to PlayerPrefs, and lombada sets
 * hitcount to 2, the loss state. Update picks the engine sound from Botaoandarrota's input and,
 * while the countdown runs, keeps the perdeu colliders on for the first 3 seconds. chegou and
 * hitcount are public and are read each frame by Botaoandarrota, which stops the walker when
 * either is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class colisaoemerrota : MonoBehaviour
{
    public EdgeCollider2D chao;
    public EdgeCollider2D chaobaixo;
    public AudioSource carroidle;
    public AudioSource acertousom;
    public AudioSource perdeusom;
    public AudioSource carroandandosom;
    public AudioSource passou;
    public AudioSource carropassando1;
    public AudioSource carropassando2;
    public AudioSource caminhaopassando;
    public AudioSource ambulancia;
    public BoxCollider2D perdeu;
    public BoxCollider2D perdeu2;
    public BoxCollider2D perdeu3;
    public Rigidbody2D frame4;
    PolygonCollider2D[] colliders;
    PolygonCollider2D localCollider;
    public PolygonCollider2D frame3;
    public PolygonCollider2D frame2;
    BoxCollider2D carro;

    public Rigidbody2D gravidade;

    public Rigidbody2D obstaculo1;
    public Rigidbody2D obstaculo2;
    public PolygonCollider2D obstaculo22;
    public Rigidbody2D obstaculo3;
    public Rigidbody2D obstaculo4;
    public Rigidbody2D obstaculo5;
    public Rigidbody2D obstaculo6;
    public GameObject btandarscript;
    public GameObject semaforoo;
    public Button btvoltarmenu;
    public bool chegou = false;
    public float tempo;
    bool timer;
    public bool semaforo;
    public float hitcount;
    public Text score;
    public float pontuacao;
    int leveltemporario;
    int level;
    int foi;
    float maxSize = 0.15f;
    float growFactor = 0.2f;
    float waitTime = 0.15f;

    float timer2;


    private void Update()
    {

        Botaoandarrota c = btandarscript.GetComponent<Botaoandarrota>();

        // The exact comparison works because Botaoandarrota clamps input with Mathf.Clamp, which
        // returns exactly 1 at the top of the range.
        if (c.input == 1)
        {
            // The driving loop is started only once, because calling Play every frame would
            // restart the clip.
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
            if (carroidle.isPlaying || chegou || hitcount == 2) { }
            else
            {
                carroandandosom.Stop();
                carroidle.Play();
                carroidle.loop = true;
            }

        }

        score.text = "" + pontuacao;
        if (timer)
        {
            //temporizador que ira calcular o tempo que o personagem ta fore da area de hitbox correta
            tempo += Time.deltaTime;
            tempo = Mathf.Clamp(tempo, 0, 6f);
            // Hit colliders are on while tempo is at most 3 and off from 3.1; between those values
            // they keep their last state. tempo stops at 6 and is zeroed only by a score trigger
            // or DisableRagdoll, so a later obstacle resumes counting from where the last count
            // stopped.
            if (tempo <= 3)
            {
                perdeu.enabled=true;
                perdeu2.enabled = true;
                perdeu3.enabled = true;
            }
            else if(tempo>=3.1)
            {
                perdeu.enabled = false;
                perdeu2.enabled = false;
                perdeu3.enabled = false;
            }
        }
    }

    void Start()
    {
        // Resets the loading key to 0 at stage start; the chegada and chegada2 arrivals set it to
        // 2.
        PlayerPrefs.SetInt("loading", 0);
        colliders = new PolygonCollider2D[] { frame2, frame3 };
        // Two trigger colliders are added at runtime. localCollider starts with no path, so it
        // touches nothing until setHitBox gives it a shape.
        localCollider = gameObject.AddComponent<PolygonCollider2D>();
        carro = gameObject.AddComponent<BoxCollider2D>();
        carro.isTrigger = true;
        localCollider.isTrigger = true;
        localCollider.pathCount = 0;
        hitcount = 0;

        carroidle.loop = true;
        carroidle.Play();
        chegou = false;
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        // Each obstacle tag lets one obstacle fall slowly at 0.2 gravity and starts the countdown
        // in Update.
        if (collision.tag == "obstaculo2")
        {
            obstaculo1.gravityScale = 0.2f;
            timer = true;
        }
        if (collision.tag == "obstaculo3")
        {
            obstaculo2.gravityScale = 0.2f;
            timer = true;
        }
        if (collision.tag == "obstaculo41")
        {
            obstaculo3.gravityScale = 0.2f;
            timer = true;
        }
        // Arrival plays the pass sound, silences and stops both engine sounds, ends the countdown
        // and records progress.
        if (collision.tag == "chegada")
        {
            PlayerPrefs.SetInt("loading", 2);
            chegou = true;
            passou.Play();
            carroandandosom.Stop();
            carroandandosom.volume = 0;
            carroidle.Stop();
            timer = false;
            freeze();
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            // levell only rises: a value of 21 or less becomes 22 and higher values stay, so 5
            // becomes 22 and 30 stays 30. leveltemp is always set to 22.
            if (level <= 21)
            {
                PlayerPrefs.SetInt("levell", 22);
            }
            else
            {

            }

            PlayerPrefs.SetInt("leveltemp", 22);
        }
        if (collision.tag == "chegada2")
        {
            PlayerPrefs.SetInt("loading", 2);
            chegou = true;
            passou.Play();
            carroandandosom.Stop();
            carroandandosom.volume = 0;
            carroidle.Stop();
            timer = false;
            freeze();
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            // Same result as the chegada branch: any levell up to 22 ends as 22, and larger values
            // are kept.
            if (level <= 22)
            {
                PlayerPrefs.SetInt("levell", 22);
            }
            else
            {

            }

            PlayerPrefs.SetInt("leveltemp", 22);
        }
        if (collision.tag == "chegada3")
        {
            chegou = true;
            passou.Play();
            carroandandosom.Stop();
            carroandandosom.volume = 0;
            carroidle.Stop();
            timer = false;
            freeze();
            // This arrival raises levell to 21 only when it is lower, so saved progress is kept.
            if (PlayerPrefs.GetInt("levell", 0) <= 20) PlayerPrefs.SetInt("levell", 21);
        }
        if (collision.tag == "score")
        {
            // Each score trigger adds half a point and ends the current countdown, resetting its
            // time.
            pontuacao += 0.5f;
            acertousom.Play();
            timer = false;
            tempo = 0;
        }
        if(collision.tag=="lombada")
        {
            // A speed bump loses the stage at once: 2 is the loss value read by Botaoandarrota and
            // by the block below.
            hitcount=2;
        }
        

        // This is checked after every trigger entry, so once hitcount is 2 each later contact runs
        // it again and replays the lose sound.
        if (hitcount == 2)
        {
            btvoltarmenu.enabled = false;
            carroandandosom.Stop();
            carroandandosom.volume = 0;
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
    /// Sets a faster fall (0.3) than the 0.2 used by the trigger branches; obs2 and obs3 do the
    /// same for obstaculo2 and obstaculo3.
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
    /// Pins obstaculo1 in place and clears the countdown and hit count, which returns to the
    /// playing state.
    /// </summary>
    void DisableRagdoll()
    {
        obstaculo1.constraints = RigidbodyConstraints2D.FreezeAll;
        tempo = 0;
        timer = false;
        hitcount = 0;

    }

    /// <summary>
    /// Gives localCollider the shape of a chosen frame. For example, frame3box is 2; minus
    /// frame2box's 1 gives index 1, so frame3's first path is used.
    /// </summary>
    public void setHitBox(hitBoxes val)
    {


        if (val == hitBoxes.frame2box || val == hitBoxes.frame3box)
            //Uses the chosen frame's collider: colliders holds frame2 and frame3.
            localCollider.SetPath(0, colliders[val - hitBoxes.frame2box].GetPath(0));
        else
            //No frame collider for the other values: turns it 'blank'.
            localCollider.pathCount = 0;
    }


    public enum hitBoxes
    {
        acertobox,
        frame2box,
        frame3box,
        frame4box,
        clear
    }
}
