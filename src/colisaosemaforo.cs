/*
 * Runs a car through a 2D level using a light cycle from temposemaforo, engine sounds switched by
 * Botaoandar input, a score display and a timed obstacle drop. Trigger tags drive the level.
 * Obstacle tags change obstacle gravity, finish tags store progress in PlayerPrefs, and each entry
 * adds to hitcount, which ends the run at 2. The first finish only writes when "leveltemp" is at
 * most 2. Update logs no level here, and Start leaves "loading" alone.
 */
using UnityEngine;

using UnityEngine.UI;

using UnityEngine.SceneManagement;
/// <summary>
/// Same driving logic as colisao. Progress is kept under the "levell" key, and the finish triggers
/// do not write "loading".
/// </summary>
public class colisaosemaforo : MonoBehaviour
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
    /// Seconds into the light cycle, held between 0 and 11: amber below 1, red from 1 to 5 with the
    /// obstaculosemaforo colliders on, green from 5 to 11 with them off, then a wrap to 0. It
    /// advances only while semaforo is true.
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
	/// Holds frame2 and frame3 in that order; setHitBox indexes it.
	/// </summary>
	private PolygonCollider2D[] colliders;
	/// <summary>
	/// Trigger polygon with no paths until setHitBox sets one.
	/// </summary>
	private PolygonCollider2D localCollider;
  /// <summary>
  /// Trigger box added in Start and switched by the obstaculo61 tag.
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
    public bool chegou;

    /// <summary>
    /// Seconds since timer was set, kept within 0 to 6.
    /// </summary>
    public float tempo;
	private bool timer;
    public bool semaforo;
	/// <summary>
	/// Count of trigger entries; exactly 2 ends the run. Whole steps only, so the == 2 test on this
	/// float holds.
	/// </summary>
	public float hitcount;
    public Text score;
    public int pontuacao;
    
    private int leveltemporario;

    
    private int foi;
    private float timer2;

    /// <summary>
    /// frame2box is 1 and frame3box 2, so setHitBox maps them to indexes 0 and 1.
    /// </summary>
    public enum hitBoxes { acertobox, frame2box, frame3box, frame4box, clear };
        private float maxSize = .15f;
    private float growFactor = .2f;    
    private float waitTime = .15f;
     void Update()
    {
        // timer is cleared each frame of the cycle, so the tempo block below stays idle while it
        // runs.
        if(semaforo)
        {
            timer = false;
        temposemaforo = temposemaforo + Time.deltaTime;
		temposemaforo = Mathf.Clamp(temposemaforo, 0, 11);
           
            
        }
        // The bounds overlap and later blocks win: at exactly 1 the lights end red, and at exactly
        // 5 they end green with the colliders off.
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
        // Clearing hitcount on each green frame keeps earlier hits from adding up to a loss.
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
        // Reachable because the clamp stops at 11; the next frame shows amber again.
        if(temposemaforo >= 11)
        {
            temposemaforo = 0;
        }
        
		Botaoandar c = btandarscript.GetComponent<Botaoandar>();
		if(c.input == 1)
		{
			// Swaps sounds only when the state changes, since a playing loop is left alone.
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

	   // Example: after a hit, obstaculo1's gravity is set each frame until tempo passes 2, and at
	   // 5.7 DisableRagdoll freezes it and resets the count.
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
       
       
		colliders = new PolygonCollider2D[]{
			frame2 ,
				   frame3 
		}; 
		// Added to this object, so their contacts also call OnTriggerEnter2D here.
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
       
		// -1 plus the increment at the end of this method gives 0.
		if(collision.tag == "score")  {Debug.Log("colidiu score"); pontuacao++; acertousom.Play(); timer = false;   hitcount = -1;}
        if(collision.tag == "obstaculo2")  {Debug.Log("obstaculo2");  obs2();}
         if(collision.tag == "obstaculo3")  {Debug.Log("obstaculo3");  obs3();}
        if(collision.tag == "chegada")
        {
            passou.Play();
            Debug.Log("chegou");
            chegou = true; btvoltarmenu.enabled = false;
			// "levell" is only raised, so it holds the highest level finished.
			int level = PlayerPrefs.GetInt("levell", 0);
        leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);

        // Writes nothing unless "leveltemp" is 2 or less. Example: with leveltemp 5 from an
        // earlier run, reaching chegada stores nothing, while leveltemp 0 and levell 1 store 2 in
        // both keys.
        if(leveltemporario <=2)
        {

            
		if (level <= 1) PlayerPrefs.SetInt("levell", 2);
		   PlayerPrefs.SetInt("leveltemp", 2);
        }

        }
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
          // Negative gravity makes obstaculo6 rise while obstaculo5 falls.
          if(collision.tag == "obstaculo23")
        {
            caminhaopassando.Play();
            obstaculo5.gravityScale = 0.3f;
			obstaculo6.gravityScale = -0.3f;
      
        }
		 // Later finishes raise "levell" only when it is lower, without touching "leveltemp".
		 if(collision.tag == "chegada2")
        {
            passou.Play();
            chegou = true; btvoltarmenu.enabled = false;
			if (PlayerPrefs.GetInt("levell", 0) <= 2) PlayerPrefs.SetInt("levell", 3);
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
            passou.Play();
            chegou = true; btvoltarmenu.enabled = false;
			if (PlayerPrefs.GetInt("levell", 0) <= 3) PlayerPrefs.SetInt("levell", 4);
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
            passou.Play();
            chegou = true; btvoltarmenu.enabled = false;
			if (PlayerPrefs.GetInt("levell", 0) <= 4) PlayerPrefs.SetInt("levell", 5);
        }
        // Starts the cycle from the value the last frame left. Amber or red drops obstaculo1,
        // while green subtracts 1 so the later increment nets 0.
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
        // Halts the cycle at 0, holding amber with the obstaculosemaforo colliders on, and starts
        // the tempo timer.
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
            passou.Play();
            chegou = true; btvoltarmenu.enabled = false;
			if (PlayerPrefs.GetInt("levell", 0) <= 5) PlayerPrefs.SetInt("levell", 6);
        }
         
          // On during amber or red, the carro box trigger is switched off from green on, so it
          // makes no further contacts then.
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
            passou.Play();
        
         chegou = true; btvoltarmenu.enabled = false;
			if (PlayerPrefs.GetInt("levell", 0) <= 6) PlayerPrefs.SetInt("levell", 7);
        }
         if(collision.tag == "chegada7")
        {
            passou.Play();
        
         chegou = true; btvoltarmenu.enabled = false;
        
			if (PlayerPrefs.GetInt("levell", 0) <= 7) PlayerPrefs.SetInt("levell", 8);
        }
         // Restarts the cycle at amber, or holds amber if semaforo is false.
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
            passou.Play();
            chegou = true; btvoltarmenu.enabled = false;
			if (PlayerPrefs.GetInt("levell", 0) <= 8) PlayerPrefs.SetInt("levell", 9);
        }


		// Applies to every tag, finish and score included; two plain hits give 1 then 2 unless
		// DisableRagdoll or green clears the count between them.
		hitcount ++;
		timer = true;
        Debug.Log("Colidiu");

        // Fires only on an exact 2. timer is cleared so DisableRagdoll will not reset the count,
        // and another hit makes 3.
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
    /// Runs every frame while tempo is 2 or less, setting the same value again.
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
    /// Freezes obstaculo1 and resets tempo, timer and hitcount so counting starts again from 0.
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
