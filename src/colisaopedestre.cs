/*
 * Runs the pedestrian level's rules from the triggers this object enters. OnTriggerEnter2D reacts
 * by tag. Score tags add a point. Obstacle tags give falling bodies gravity, start a reset timer
 * or show the look buttons. chegada tags mark arrival and store level progress in PlayerPrefs.
 * Every trigger entry, tagged or not, then adds one to hitcount, and 2 is the loss that other
 * scripts poll. Update switches engine sounds from the Btandarpedestre input, clears hitcount
 * while both look buttons report a completed look, and turns the signals green once the timer
 * reaches 5.7 s.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class colisaopedestre : MonoBehaviour
{
    /// <summary>
    /// Red and green sprites applied to all six signal renderers together: red at start and on
    /// score, green when the timer completes.
    /// </summary>
    public Sprite vermelho;
    public Sprite verde;

    public SpriteRenderer semaforo1;
    public SpriteRenderer semaforo2;
    public SpriteRenderer semaforo3;
    public SpriteRenderer semaforo4;
    public SpriteRenderer semaforo5;
    public SpriteRenderer semaforo6;

    /// <summary>
    /// Reset to 0 by obstaculo52, 81 and 82 and compared with 5 by obstaculo51 and 61.
    /// </summary>
    public float temposemaforo = 0;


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
    /// <summary>
    /// Holds frame2 and frame3 in that order. setHitBox indexes it from frame2box on.
    /// </summary>
    private PolygonCollider2D[] colliders;

    /// <summary>
    /// Trigger added in Start whose shape setHitBox copies from frame2 or frame3.
    /// </summary>
    private PolygonCollider2D localCollider;

    /// <summary>
    /// Box trigger added in Start; obstaculo61 turns it on or off.
    /// </summary>
    private BoxCollider2D carro;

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

    public GameObject scriptolharcima;
    public GameObject scriptolharbaixo;

    public Button btvoltarmenu;

    public Button olharcima;
    public Button olharbaixo;

	public bool chegou = false;
    public float tempo = 0;

    /// <summary>
    /// Set by obstaculo21, 22, 23 and 52, and cleared by score, on a loss, and when the 5.7 s wait
    /// ends.
    /// </summary>
    private bool timer = false;

    public bool semaforo;

    /// <summary>
    /// Set by score2 and cleared by btcima or btbaixo when a look completes; while it is true, both
    /// buttons show their incomplete sprites.
    /// </summary>
    public bool pontoolhar = false;

    /// <summary>
    /// hitcount is a float compared with ==. It only ever gets whole-number steps, assignments of
    /// -1, 0 or 1, and ++ or --, so the exact equality holds.
    /// </summary>
    public float hitcount = 0;

    public Text score;

    private btcima cimascript;
    private btbaixo baixoscript;

    /// <summary>
    /// Score shown in the score text every frame; raised by score and score2.
    /// </summary>
    public int pontuacao = 0;

    /// <summary>
    /// Filled from PlayerPrefs on arrival, before the stored level is raised.
    /// </summary>
    public int level = 0;

    private int leveltemporario;
    private int foi = 0;

    private float timer2;

    private float maxSize = 0.15f;
    private float growFactor = 0.2f;
    private float waitTime = 0.15f;

    /// <summary>
    /// setHitBox gives frame2box and frame3box the shape of frame2 and frame3; the other values
    /// have no frame collider and leave the trigger blank.
    /// </summary>
    public enum hitBoxes
    {
        acertobox,
        frame2box,
        frame3box,
        frame4box,
        clear
    }

    void Update()
    {

        Debug.Log("hitcount:    " + hitcount);
        // The Btandarpedestre, btcima and btbaixo components are fetched every frame. cimascript
        // and baixoscript are assigned only here, so score2 depends on Update having run once.
        Btandarpedestre andar = btandarscript.GetComponent<Btandarpedestre>();

        cimascript = scriptolharcima.GetComponent<btcima>();
        baixoscript = scriptolharbaixo.GetComponent<btbaixo>();

        // Both looks must be complete. While both flags stay true, hitcount is forced back to 0
        // every frame, which cancels earlier obstacle hits.
        if (cimascript.olhoucima == true && baixoscript.olhoubaixo == true)
        {
            Debug.Log("olhouuuuuuuuuuuuuuu");
            hitcount = 0;
        }
        else if (cimascript.olhoucima == false && baixoscript.olhoubaixo == false)
        {
            Debug.Log("naoolhouuuuuuuuuuuuuuu");

        }


        //parado
        if (andar.input != 1)
        {

            // The isPlaying checks make each sound switch happen once, rather than restarting the
            // clip every frame.
            if (carroidle.isPlaying == false)
            {

                carroandandosom.Stop();
                carroidle.Play();


            }
        }


        //andando
        else if (andar.input == 1)
        {
            if (carroandandosom.isPlaying == false)
            {
                carroandandosom.loop = true;
                carroandandosom.Play();
                carroidle.Stop();


            }

        }

        score.text = "" + pontuacao;



        if (timer == true)
        {
            tempo += Time.deltaTime;

            tempo = Mathf.Clamp(tempo, 0f, 6f);

            
            // For example, at 60 fps tempo reaches 5.7 after about 342 frames; the clamp to 6 only
            // bounds it.
            if (tempo >= 5.7f)
            {
                DisableRagdoll();

                tempo = 0f;
                timer = false;
                hitcount = 0;
            }

        }
    }

    void Start()
    {
        // The look buttons stay hidden until obstaculo31, 32, 41, 42 or 43 shows them; score2
        // hides them again.
        olharcima.gameObject.SetActive(false);
        olharbaixo.gameObject.SetActive(false);

        semaforo1.sprite = vermelho;
        semaforo2.sprite = vermelho;
        semaforo3.sprite = vermelho;
        semaforo4.sprite = vermelho;
        semaforo5.sprite = vermelho;
        semaforo6.sprite = vermelho;

        // Arrivals from chegada to chegada5 set this key to 3.
        PlayerPrefs.SetInt("loading", 0);
        // setHitBox reads index 0 for frame2box and index 1 for frame3box.
        colliders = new PolygonCollider2D[]{ frame2, frame3 };

        // Both colliders are added to this object. The polygon starts with no paths, so it detects
        // nothing until setHitBox gives it a shape.
        localCollider = gameObject.AddComponent<PolygonCollider2D>();
        carro = gameObject.AddComponent<BoxCollider2D>();

        carro.isTrigger = true;
        localCollider.isTrigger = true;
        localCollider.pathCount = 0;

        carroidle.loop = true;
        carroidle.Play();

        chegou = false;

    }

    /// <summary>
    /// Each tag is tested with a separate if; a collider has a single tag, so at most one block
    /// runs. The hitcount++ at the end runs for every entry, whether or not its tag matched.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collision)
    {
        // score: the signals return to red, a point is added and the reset timer stops. hitcount
        // becomes -1, and the final ++ leaves it at 0.
        if(collision.tag == "score")
        {
        semaforo1.sprite = vermelho;
        semaforo2.sprite = vermelho;
        semaforo3.sprite = vermelho;
        semaforo4.sprite = vermelho;
        semaforo5.sprite = vermelho;
        semaforo6.sprite = vermelho;
            
            Debug.Log("colidiu score");
            pontuacao++;
            acertousom.Play();
			
			timer = false;
			hitcount = -1;
            

        }
        // score2 ends a look section. It clears both look flags, sets pontoolhar so both buttons
        // show incomplete sprites, turns the ground colliders back on and hides the look buttons.
        // hitcount goes from -1 to 0 through the final ++.
        if(collision.tag == "score2")
        {
			hitcount = -1;
			pontuacao++;
            acertousom.Play();

			cimascript.olhoucima = false;
			baixoscript.olhoubaixo = false;

			pontoolhar = true;

            hitchao1.enabled = true;
            hitchao2.enabled = true;
            hitchao3.enabled = true;

            olharcima.gameObject.SetActive(false);
            olharbaixo.gameObject.SetActive(false);
            
        }

        if (collision.tag == "obstaculo2")
        {

            Debug.Log("obstaculo2");
            obs2();
        }

        if (collision.tag == "obstaculo3")
        {

            Debug.Log("obstaculo3");
            obs3();
        }


		// Arrival sets chegou, which ganhoupedestre, retrypedestre and Btandarpedestre poll.
		// levelpedestre only rises: a stored 0 or 1 becomes 2, while a stored 3 stays 3.
		// leveltemppedestre is overwritten with 2 either way.
		if (collision.tag == "chegada")
        {
            PlayerPrefs.SetInt("loading", 3);
            passou.Play();

            chegou = true;
            btvoltarmenu.enabled = false;

            level = PlayerPrefs.GetInt("levelpedestre", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemppedestre", 0);

            if (level <= 1)
            {
            PlayerPrefs.SetInt("levelpedestre", 2);

            }

            else {

            }

            PlayerPrefs.SetInt("leveltemppedestre", 2);
        }
        // obstaculo21, 22 and 23 each start the reset timer and give two obstacle bodies gravity.
        // obstaculo23 gives obstaculo6 negative gravity, so that body moves upward.
        if (collision.tag == "obstaculo21")
        {
            timer = true;
            carropassando1.Play();
            obstaculo1.gravityScale = 0.3f;
            obstaculo2.gravityScale = 0.3f;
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
			obstaculo6.gravityScale = -0.3f;
        }

        // Same arrival step for the second level: stored values of 2 or less become 3.
        if(collision.tag == "chegada2"){
            PlayerPrefs.SetInt("loading", 3);
            passou.Play();

            chegou = true;
            btvoltarmenu.enabled = false;

            level = PlayerPrefs.GetInt("levelpedestre", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemppedestre", 0);

            if (level <= 2)
            {
            PlayerPrefs.SetInt("levelpedestre", 3);

            }

            else {

            }

            PlayerPrefs.SetInt("leveltemppedestre", 3);

        }

		// These triggers only show the look buttons; a look is then needed to clear hitcount.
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

        if(collision.tag == "chegada3")
        {
            PlayerPrefs.SetInt("loading", 3);
            passou.Play();

            chegou = true;
            btvoltarmenu.enabled = false;

            level = PlayerPrefs.GetInt("levelpedestre", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemppedestre", 0);

            if (level <= 3)
            {
            PlayerPrefs.SetInt("levelpedestre", 4);

            }

            else {

            }

            PlayerPrefs.SetInt("leveltemppedestre", 4);
        }

        // Shows the look buttons, like obstaculo31, and also plays the truck sound and drops one
        // body at the lower gravity of 0.2.
        if (collision.tag == "obstaculo41")
        {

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
            PlayerPrefs.SetInt("loading", 3);
            passou.Play();

            chegou = true;
            btvoltarmenu.enabled = false;

            level = PlayerPrefs.GetInt("levelpedestre", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemppedestre", 0);

            if (level <= 4)
            {
            PlayerPrefs.SetInt("levelpedestre", 5);

            }

            else {

            }

            PlayerPrefs.SetInt("leveltemppedestre", 5);
        }

        // A temposemaforo of exactly 5 takes the first branch, since that test comes first. In the
        // else branch, hitcount-- and the final ++ cancel out, so the entry costs nothing.
        if (collision.tag == "obstaculo51")
            {

                semaforo = true;

                if(temposemaforo <= 5)
                {


                    obstaculo1.gravityScale = 0.2f;
                }
                    else if(temposemaforo >= 5){


                    hitcount--;

                }

            }

        // Resets the signal wait, clears semaforo, starts the reset timer and drops three bodies
        // at once.
        if(collision.tag == "obstaculo52")
        {

            timer = true;
            

            temposemaforo = 0;

            semaforo = false;
            carropassando2.Play();
            obstaculo3.gravityScale = 0.3f;
			obstaculo4.gravityScale = 0.3f; 
			obstaculo5.gravityScale = 0.3f; 
		}

        // 1 here, so the hitcount++ at the end of this method makes the 2 that loses.
        if (collision.tag == "obs5")
        {

            hitcount = 1;



        }

        if (collision.tag == "obstaculo53")
            {

                obstaculo6.gravityScale = 0.1f;

            }

        // From chegada5 on, progress is stored under levell and leveltemp instead of the pedestre
        // keys. Stored values of 5 or less become 6.
        if (collision.tag == "chegada5")
        {
            PlayerPrefs.SetInt("loading", 3);
            passou.Play();

            chegou = true;
            btvoltarmenu.enabled = false;

            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

            if (level <= 5)
            {
            PlayerPrefs.SetInt("levell", 6);

            }

            else {

            }

            PlayerPrefs.SetInt("leveltemp", 6);
        }

            // Turns the carro box trigger on when temposemaforo is at most 5 and off otherwise.
            if (collision.tag  == "obstaculo61")
            {

                semaforo = true;

                if(temposemaforo <= 5)
                {


                    obstaculo1.gravityScale = 0.2f;
                    carro.enabled = true;    
                }
                    else if(temposemaforo >= 5){


                    carro.enabled = false;

                }

            }

            // Like obs5, this trigger loses: the hitcount++ at the end of this method makes 2.
            if(collision.tag  == "obstaculo62")
            {

                hitcount = 1;
            }

        // chegada6 to chegada8 leave the loading key unchanged, unlike the earlier arrivals.
        if (collision.tag == "chegada6")
        {

            passou.Play();

            chegou = true;
            btvoltarmenu.enabled = false;

            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

            if (level <= 6)
            {
            PlayerPrefs.SetInt("levell", 7);

            }

            else {

            }

            PlayerPrefs.SetInt("leveltemp", 7);
        }

        if (collision.tag == "chegada7")
        {

            passou.Play();

            chegou = true;
            btvoltarmenu.enabled = false;

            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

            if (level <= 7)
            {
            PlayerPrefs.SetInt("levell", 8);

            }

            else {

            }

            PlayerPrefs.SetInt("leveltemp", 8);
        }

        // obstaculo81 and 82 reset temposemaforo and drop obstaculo3 and obstaculo4 at gravity
        // 0.2.
        if (collision.tag == "obstaculo81")
            {
                temposemaforo = 0;
                caminhaopassando.Play();
                obstaculo3.gravityScale = 0.2f;

            }

        if (collision.tag == "obstaculo82")
            {
                temposemaforo = 0;
                obstaculo4.gravityScale = 0.2f;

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

            else {

            }

            PlayerPrefs.SetInt("leveltemp", 9);
        }

            // Worked examples: score sets -1, giving 0; an obstacle entry from 0 gives 1, and a
            // second gives 2, which is a loss. obs5 sets 1, giving 2 at once. An arrival tag also
            // passes through here.
            hitcount++;

            // On a loss, the back-to-menu button is disabled, the idle engine stops and the lose
            // sound plays. The timer stops too, so the 5.7 s wait no longer clears hitcount.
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
    void freeze(){

    }

	void obstaculo()
    {
        Debug.Log("obstaculo");
		obstaculo1.gravityScale = 0.3f;
		
    }

     /// <summary>
     /// obs2 and obs3 each give one obstacle body gravity 0.3 when their tag is entered.
     /// </summary>
     void obs2()
     {
         obstaculo2.gravityScale = 0.3f;

     }

     void obs3()
     {
         obstaculo3.gravityScale = 0.3f;

     }


    /// <summary>
    /// Ends a crossing wait: all six signals turn green, obstaculo1 has all motion frozen, and the
    /// timer state and hitcount return to 0.
    /// </summary>
    void DisableRagdoll()
    {

        semaforo1.sprite = verde;
        semaforo2.sprite = verde;
        semaforo3.sprite = verde;
        semaforo4.sprite = verde;
        semaforo5.sprite = verde;
        semaforo6.sprite = verde;
        obstaculo1.constraints = RigidbodyConstraints2D.FreezeAll;
        tempo = 0f;
        timer = false;
        hitcount = 0;
    }

    /// <summary>
    /// Copies the first path of the selected frame collider into the local trigger. frame2box and
    /// frame3box map into the two-entry array; the other values empty the trigger.
    /// </summary>
    public void setHitBox(hitBoxes val)
    {
        if (val == hitBoxes.frame2box || val == hitBoxes.frame3box)
        {
            // For example, frame3box (2) minus frame2box (1) gives index 1, which is frame3. Only
            // path 0 of the source collider is copied.
            localCollider.SetPath(0, colliders[val - hitBoxes.frame2box].GetPath(0));
        }
        else
        {
            localCollider.pathCount = 0;
        }
    }
}
