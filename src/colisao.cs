/*
 * Drives a car through a 2D level, triggers and all. Each frame, Update runs the traffic light
 * from temposemaforo, swaps the engine sounds to match the Botaoandar input, shows pontuacao and
 * runs a short obstacle timer. OnTriggerEnter2D acts on the tag of the collider it meets. Obstacle
 * tags change gravityScale on obstacle bodies so they start to fall or rise. Finish tags record
 * progress in PlayerPrefs. Every entry adds 1 to hitcount, and reaching 2 ends the run. The
 * triggers set semaforo, temposemaforo, timer and hitcount, while Update's green phase and
 * DisableRagdoll clear hitcount again.
 */
using UnityEngine;

using UnityEngine.UI;

using UnityEngine.SceneManagement;
public class colisao : MonoBehaviour
{

    public Sprite vermelho;
    public Sprite amarelo;
    public Sprite verde;
    public SpriteRenderer semaforo1;
    public SpriteRenderer semaforo2;
    public SpriteRenderer semaforo3;
    public SpriteRenderer semaforo4;
    public SpriteRenderer semaforo5;

    /// <summary>
    /// Seconds into the light cycle, held between 0 and 11 by Update: below 1 the lights are amber,
    /// from 1 to 5 red with the obstaculosemaforo colliders on, from 5 to 11 green with them off,
    /// and 11 wraps back to 0. It only advances while semaforo is true, and several triggers reset
    /// it to 0.
    /// </summary>
    public  float temposemaforo;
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
    public PolygonCollider2D obstaculosemaforo1;
    public PolygonCollider2D obstaculosemaforo2;
    public PolygonCollider2D obstaculosemaforo3;
    public PolygonCollider2D obstaculosemaforo4;
    public PolygonCollider2D obstaculosemaforo5;
    public Rigidbody2D frame4;
	/// <summary>
	/// Filled in Start with frame2 then frame3; setHitBox copies path 0 out of it by index.
	/// </summary>
	private PolygonCollider2D[] colliders;
	/// <summary>
	/// Trigger polygon added in Start with its path count set to 0, so it has no shape until
	/// setHitBox gives it one.
	/// </summary>
	private PolygonCollider2D localCollider;
  /// <summary>
  /// Trigger box added in Start; the obstaculo61 tag turns it on or off by light phase.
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
    public Button btvoltarmenu;
    /// <summary>
    /// Set true by every finish tag; only Start sets it back to false.
    /// </summary>
    public bool chegou;

    /// <summary>
    /// Seconds since timer was set, clamped to 0 to 6 in Update; only the ranges up to 2 and from
    /// 5.7 do anything.
    /// </summary>
    public float tempo;
	private bool timer;
    public bool semaforo;
	/// <summary>
	/// Counts trigger entries: OnTriggerEnter2D adds 1 after handling any tag, and exactly 2 ends
	/// the run. Only whole steps are ever applied, so the == 2 test on this float is exact.
	/// </summary>
	public float hitcount;
    public Text score;
    public int pontuacao;
    /// <summary>
    /// Copy of the stored "levell" read by a finish tag before that finish raises it, so the Update
    /// log shows the old value.
    /// </summary>
    public int level;
    
    private int leveltemporario;

    
    private int foi;
    private float timer2;

    
    /// <summary>
    /// acertobox is 0, frame2box 1 and frame3box 2, so setHitBox subtracts 1 to reach indexes 0 and
    /// 1 of colliders.
    /// </summary>
    public enum hitBoxes { acertobox, frame2box, frame3box, frame4box, clear };
        private float maxSize = .15f;
    private float growFactor = .2f;    
    private float waitTime = .15f;
     void Update()
    {
        // While the cycle runs, timer is cleared every frame, so the tempo block at the end of
        // Update cannot run during it.
        if(semaforo)
        {
            timer = false;
        temposemaforo = temposemaforo + Time.deltaTime;
		temposemaforo = Mathf.Clamp(temposemaforo, 0, 11);
           
            
        }
        // These ranges share their bounds and run in order, so the later block wins: at exactly 1
        // the lights end up red, and at exactly 5 the colliders end up disabled and the lights
        // green.
        if(temposemaforo <= 1)
        {
       semaforo1.sprite = amarelo;
       semaforo2.sprite = amarelo;
       semaforo3.sprite = amarelo;
       semaforo4.sprite = amarelo;
       semaforo5.sprite = amarelo;
        }
        if(temposemaforo >= 1)
        {
           semaforo1.sprite = vermelho;
       semaforo2.sprite = vermelho;
       semaforo3.sprite = vermelho;
       semaforo4.sprite = vermelho;
       semaforo5.sprite = vermelho; 
        }
        if(temposemaforo <=5)
        {
        obstaculosemaforo1.enabled = true;
        obstaculosemaforo2.enabled = true;
        obstaculosemaforo3.enabled = true;
        obstaculosemaforo4.enabled = true;
        obstaculosemaforo5.enabled = true;
        

        
        }
        // Clearing hitcount on every green frame means hits counted before the light turned green
        // cannot add up to a loss.
        if(temposemaforo >=5)
        {
        obstaculosemaforo1.enabled = false;
        obstaculosemaforo2.enabled = false;
        obstaculosemaforo3.enabled = false;
        obstaculosemaforo4.enabled = false;
        obstaculosemaforo5.enabled = false;
        hitcount = 0;
        semaforo1.sprite = verde;
       semaforo2.sprite = verde;
       semaforo3.sprite = verde;
       semaforo4.sprite = verde;
       semaforo5.sprite = verde;
        
        
        }
        // The clamp stops the value at 11, so this test is reached and wraps the cycle; the lights
        // show green on that frame and amber on the next.
        if(temposemaforo >= 11)
        {
            temposemaforo = 0;
        }
        


        Debug.Log("level" + level);

		// input 1 means the car is moving; any other value counts as idle.
		Botaoandar c = btandarscript.GetComponent<Botaoandar>();
		if(c.input == 1)
		{
			// The isPlaying checks keep each loop from restarting every frame, so the sounds only
			// swap when the state changes.
			if(carroandandosom.isPlaying)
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
			if(carroidle.isPlaying)
            {
            }
            else
            {
			carroandandosom.Stop();
			carroidle.Play();
            }
        }

         
		score.text = "" + pontuacao;

	   // Example: a hit sets timer with tempo at 0. For the first 2 seconds obstaculo sets
	   // obstaculo1's gravity again on each frame, nothing happens from 2 to 5.7, and at 5.7
	   // DisableRagdoll freezes obstaculo1 and clears the count.
	   if(timer)
		{
			tempo = tempo + Time.deltaTime;
			tempo = Mathf.Clamp(tempo, 0,6);
			if(tempo <=2)
			obstaculo();
			else
				if(tempo >=5.7f)
			DisableRagdoll();
		}
    }
	
    void Start()
    {
        // "loading" starts at 0 here and is set to 2 by each finish tag.
        PlayerPrefs.SetInt("loading",0);
       
        colliders = new PolygonCollider2D[]{
			frame2 ,
				   frame3 
		}; 
		// Both colliders are added to this object, so their trigger contacts also reach
		// OnTriggerEnter2D below.
		localCollider = gameObject.AddComponent<PolygonCollider2D> ();
		carro = gameObject.AddComponent<BoxCollider2D>();
		carro.isTrigger = true;
		localCollider.isTrigger = true;
      
       
		localCollider.pathCount = 0;

        


      
      hitcount = 0;
      carroidle.loop = true;
      carroidle.Play();
		chegou  = false;
        




       
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
       
		// Setting -1 means the increment at the end of this method leaves hitcount at 0.
		if(collision.tag == "score")  {Debug.Log("colidiu score"); pontuacao++; acertousom.Play(); timer = false;   hitcount = -1;}
        if(collision.tag == "obstaculo2")  {Debug.Log("obstaculo2");  obs2();}
         if(collision.tag == "obstaculo3")  {Debug.Log("obstaculo3");  obs3();}
        // Each finish raises "levell" to the next level only if the stored value is not already
        // higher, so it keeps the best progress, while "leveltemp" always takes the level just
        // reached. Example: with levell 4, reaching chegada2 fails 4 <= 2, so levell stays 4 and
        // leveltemp becomes 3.
        if(collision.tag == "chegada")
        {
            PlayerPrefs.SetInt("loading",2);
            passou.Play(); 
         chegou = true; btvoltarmenu.enabled = false;
         level = PlayerPrefs.GetInt("levell", 0);
        leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

        if(level <=1)
        {
            PlayerPrefs.SetInt("levell", 2);
        }
        else
        {
        }

		   PlayerPrefs.SetInt("leveltemp", 2);
         }
         // A positive gravityScale sets the two obstacle bodies falling.
         if(collision.tag == "obstaculo21")
        {
      
          carropassando1.Play();
            obstaculo1.gravityScale = 0.3f;
            obstaculo2.gravityScale  = 0.3f;
        
        }
          if(collision.tag == "obstaculo22")
        {
          carropassando2.Play();
            obstaculo3.gravityScale = 0.3f;
			obstaculo4.gravityScale = 0.3f;
        
        }
          // The negative scale sends obstaculo6 upward while obstaculo5 falls.
          if(collision.tag == "obstaculo23")
        {
            caminhaopassando.Play();
            obstaculo5.gravityScale = 0.3f;
			obstaculo6.gravityScale = -0.3f;
      
        }
		 if(collision.tag == "chegada2")
        {
            PlayerPrefs.SetInt("loading",2);
            passou.Play(); 
          chegou = true; btvoltarmenu.enabled = false;
         level = PlayerPrefs.GetInt("levell", 0);
        leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

        if(level <=2)
        {
            PlayerPrefs.SetInt("levell", 3);
        }
        else
        {
        }

		   PlayerPrefs.SetInt("leveltemp", 3);
         }
         if(collision.tag == "obstaculo31")
        {
        obstaculo2.gravityScale = -0.2f;
        }
          if(collision.tag == "obstaculo32")
        {
          caminhaopassando.Play();
            obstaculo3.gravityScale = 0.3f;
        }
		 if(collision.tag == "chegada3")
        {
            PlayerPrefs.SetInt("loading",2);
           passou.Play(); 
         chegou = true; btvoltarmenu.enabled = false;
         level = PlayerPrefs.GetInt("levell", 0);
        leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

        if(level <=3)
        {
            PlayerPrefs.SetInt("levell", 4);
        }
        else
        {
        }

		   PlayerPrefs.SetInt("leveltemp", 4);
         }
        if(collision.tag == "obstaculo41")
        {
        obstaculo2.gravityScale = 0.2f;
        }
          if(collision.tag == "obstaculo42")
        {
        obstaculo3.gravityScale = -0.2f;
      
        }
          if(collision.tag == "obstaculo43")
        {
        obstaculo4.gravityScale = 0.2f;
        }
		 if(collision.tag == "chegada4")
        {
            PlayerPrefs.SetInt("loading",2);
            passou.Play(); 
         chegou = true; btvoltarmenu.enabled = false;
         level = PlayerPrefs.GetInt("levell", 0);
        leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

        if(level <=4)
        {
            PlayerPrefs.SetInt("levell", 5);
        }
        else
        {
        }

		   PlayerPrefs.SetInt("leveltemp", 5);
         }
        // Starts the light cycle, reading temposemaforo as the last frame left it. During amber or
        // red it drops obstaculo1. During green it subtracts 1, so the increment at the end of
        // this method leaves hitcount unchanged.
        if(collision.tag == "obstaculo51")
        {
            semaforo = true;
        if(temposemaforo <=5)
        {
            obstaculo1.gravityScale = 0.2f;
        }
        else
        if(temposemaforo >=5)
        {
            hitcount --;
        }
        
        } 
        // Stops the cycle at 0, so Update keeps the lights amber and the obstaculosemaforo
        // colliders on; setting timer starts the tempo sequence that drops obstaculo1.
        if(collision.tag == "obstaculo52")
        {

            temposemaforo = 0;
            semaforo = false;
            timer = true;
            carropassando2.Play();
            obstaculo3.gravityScale = 0.3f;
			obstaculo4.gravityScale = 0.3f;
            obstaculo5.gravityScale = 0.3f;
            
      
        }
        
        // 1 here, so the increment at the end of this method makes the 2 that loses the run.
        if(collision.tag == "obs5")
        {
            hitcount  =1;
        }
        if(collision.tag == "obstaculo53")
        {
			obstaculo6.gravityScale = 0.1f;
 
            
        }
        if(collision.tag == "chegada5")
        {
            PlayerPrefs.SetInt("loading",2);
            passou.Play(); 
         chegou = true; btvoltarmenu.enabled = false;
         level = PlayerPrefs.GetInt("levell", 0);
        leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

        if(level <=5)
        {
            PlayerPrefs.SetInt("levell", 6);
        }
        else
        {
        }

		   PlayerPrefs.SetInt("leveltemp", 6);
         }
         
          // Uses the same light test as obstaculo51 but switches the carro box instead of
          // counting: it is on during amber or red and off during green, when it stops making
          // contacts.
          if(collision.tag == "obstaculo61")
        {
        semaforo = true;
        if(temposemaforo <=5)
        {
        obstaculo1.gravityScale = 0.2f;
        carro.enabled = true;
        }
        else
        if(temposemaforo >=5)
        {
            carro.enabled = false;
        }

        }  
         // Like obs5, this trigger loses the run: the increment at the end of this method makes 2.
         if(collision.tag == "obstaculo62")
        {
        hitcount =1;
          
      
        }  
		 if(collision.tag == "chegada6")
        {
            PlayerPrefs.SetInt("loading",2);
           passou.Play(); 
        
         chegou = true; btvoltarmenu.enabled = false;
         level = PlayerPrefs.GetInt("levell", 0);
        leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

        if(level <=6)
        {
            PlayerPrefs.SetInt("levell", 7);
        }
        else
        {
        }

		   PlayerPrefs.SetInt("leveltemp", 7);
         }
         if(collision.tag == "chegada7")
        {
            PlayerPrefs.SetInt("loading",2);
           passou.Play(); 
        
         chegou = true; btvoltarmenu.enabled = false;
         level = PlayerPrefs.GetInt("levell", 0);
        leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

        if(level <=7)
        {
            PlayerPrefs.SetInt("levell", 8);
        }
        else
        {
        }

		   PlayerPrefs.SetInt("leveltemp", 8);
         }
         // Resetting temposemaforo restarts the cycle at amber if it is running, or holds amber
         // with the obstaculosemaforo colliders on if it is not.
         if(collision.tag == "obstaculo81")
        {
            temposemaforo = 0;
            caminhaopassando.Play();
            obstaculo3.gravityScale = 0.2f;
       
      
        }
        if(collision.tag == "obstaculo82")
        {
            temposemaforo = 0;

            obstaculo4.gravityScale = 0.2f;
           
        }
		 if(collision.tag == "chegada8")
        {
            PlayerPrefs.SetInt("loading",2);
            passou.Play(); 
         chegou = true; btvoltarmenu.enabled = false;
         level = PlayerPrefs.GetInt("levell", 0);
        leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

        if(level <=8)
        {
            PlayerPrefs.SetInt("levell", 9);
        }
        else
        {
        }

		   PlayerPrefs.SetInt("leveltemp", 9);
         }


		// This runs for every entry whatever its tag, including score and finish triggers.
		// Example: two obstacles in a row give 1 and then 2 and end the run, unless DisableRagdoll
		// or the green phase clears the count between them.
		hitcount ++;
		timer = true;
        Debug.Log("Colidiu");

        // Only an exact 2 ends the run. Clearing timer stops DisableRagdoll from resetting the
        // count, and another hit makes 3, so this block does not fire again until hitcount is
        // cleared.
        if(hitcount == 2)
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
    /// Called on each frame of tempo's first 2 seconds, so the gravity value is set again rather
    /// than added up.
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
    /// Freezes all of obstaculo1's motion and resets tempo, timer and hitcount, so the next hit
    /// starts a fresh count and timer.
    /// </summary>
    void DisableRagdoll()
    {
        obstaculo1.constraints = RigidbodyConstraints2D.FreezeAll;
        tempo = 0;
          timer = false;
        hitcount = 0;
    }
	
	// Set the hit box based on number. If set to clear, empty localCollider
	public void setHitBox(hitBoxes val)
	{
		// colliders holds frame2 and frame3 only, so frame2box and frame3box index it from
		// frame2box on; the other values have no frame collider and leave the trigger blank.
		if (val == hitBoxes.frame2box || val == hitBoxes.frame3box)
			localCollider.SetPath(0, colliders[val - hitBoxes.frame2box].GetPath(0));
		else
			localCollider.pathCount = 0;
	}

	

        

 

      
    } 
