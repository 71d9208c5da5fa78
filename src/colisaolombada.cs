/*
 * Scores and judges the car in a speed-bump level. Its trigger reacts to tagged objects: score
 * tags add points, hitting a bump or a 20 sign while the button is released ends the run as a
 * loss, and a finish tag ends it as a win and saves progress. Other scripts poll fim and chegou
 * each frame to show results and stop movement.
 */
using UnityEngine;
using UnityEngine.UI;

public class colisaolombada : MonoBehaviour
{
   
    private int level,leveltemporario;
    PolygonCollider2D[] colliders;
    public PolygonCollider2D frame2;
    public PolygonCollider2D frame3;
    PolygonCollider2D localCollider;
    BoxCollider2D carro;
    public GameObject andar;
    public AudioSource carroidle,carroandando,acertousom,perdeusom,passousom;
    public float pontuacao;
    public Text pontos;
    public bool perder=false;
    public bool fim=false;
    public bool chegou=false;



    // Start is called before the first frame update
    void Start()
    {
        // "loading" is cleared when the level starts and set to 2 on any finish.
        PlayerPrefs.SetInt("loading",0); 
        
        colliders = new PolygonCollider2D[] { frame2, frame3};
        // The car's trigger box is added at runtime; for OnTriggerEnter2D to fire, Unity needs a
        // Rigidbody2D on one side of each contact.
        carro = gameObject.AddComponent<BoxCollider2D>();
        carro.isTrigger = true;
        carroandando.loop = true;
        carroandando.Play();

    }

    // Update is called once per frame
    void Update()
    {
        pontos.text = "" + pontuacao;

         btandarlombada c = andar.GetComponent<btandarlombada>();
        // input 1 means the button is held (slow) and 2 means released (fast); perder records
        // whether a hit right now would lose.
        if(c.input<=1){
            perder  =false;
        }
        if(c.input>=2){
            perder=true;
        }
       
        // Setting input to 0 works alongside andarlombada, which also zeroes its own speed once
        // fim is set.
        if(fim){
            carroandando.Stop();
             c.input = 0;
        }
    }
     void OnTriggerEnter2D(Collider2D collision){
        // Tags are checked independently: scorelombada adds half a point, score adds one, and
        // scoree sets the total to exactly 3 instead of adding.
        if(collision.tag=="scorelombada"){

            Debug.Log("acerto");
            pontuacao=pontuacao+0.5f;
            acertousom.Play();
        }
        if(collision.tag=="score"){

            Debug.Log("acerto");
            pontuacao++;
            acertousom.Play();
        }

         if(collision.tag=="scoree"){

            Debug.Log("acerto");
            pontuacao=3;
            acertousom.Play();
        }

        // A bump only counts at speed; if the button is held when contact starts, nothing happens.
        if(collision.tag=="lombada"){
            if(perder==true){
                 perdeusom.Play();
                fim=true;
                Debug.Log("perdeu");
            }
        }
         // Each finish tag chegadaN follows one pattern: levell is raised to N+1 only if it is at
         // most N, so unlocked progress never goes down, while leveltemp is always set to N+1 for
         // the next loading screen. Example: with levell 14 saved, chegada9 leaves it at 14 but
         // sets leveltemp to 10.
         if(collision.tag=="chegada9"){

            PlayerPrefs.SetInt("loading",2);
             carroandando.Stop();
            chegou=true;
            passousom.Play();
            level=PlayerPrefs.GetInt("levell",0);
            leveltemporario=PlayerPrefs.GetInt("leveltemp",0);
            if(level<=9){

                PlayerPrefs.SetInt("levell",10);
            }
            PlayerPrefs.SetInt("leveltemp",10);
        }
        if(collision.tag=="chegada10"){

            PlayerPrefs.SetInt("loading",2);
             carroandando.Stop();
            chegou=true;
            passousom.Play();
            level=PlayerPrefs.GetInt("levell",0);
            leveltemporario=PlayerPrefs.GetInt("leveltemp",0);
            if(level<=10){

                PlayerPrefs.SetInt("levell",11);
            }
            PlayerPrefs.SetInt("leveltemp",11);
        }
        // Same loss rule as a bump.
        if(collision.tag=="velocidade20"){
             if(perder==true){
                perdeusom.Play();
                fim=true;
                Debug.Log("perdeu");
            }
        }
         if(collision.tag=="chegada11"){

            PlayerPrefs.SetInt("loading",2);
             carroandando.Stop();
            chegou=true;
            passousom.Play();
            level=PlayerPrefs.GetInt("levell",0);
            leveltemporario=PlayerPrefs.GetInt("leveltemp",0);
            if(level<=11){

                PlayerPrefs.SetInt("levell",12);
            }
            PlayerPrefs.SetInt("leveltemp",12);

        }

         if(collision.tag=="chegada12"){

            PlayerPrefs.SetInt("loading",2);
             carroandando.Stop();
            chegou=true;
            passousom.Play();
            level=PlayerPrefs.GetInt("levell",0);
            leveltemporario=PlayerPrefs.GetInt("leveltemp",0);
            if(level<=12){

                PlayerPrefs.SetInt("levell",13);
            }
            PlayerPrefs.SetInt("leveltemp",13);

        }

         if(collision.tag=="chegada13"){

            PlayerPrefs.SetInt("loading",2);
             carroandando.Stop();
            chegou=true;
            passousom.Play();
            level=PlayerPrefs.GetInt("levell",0);
            leveltemporario=PlayerPrefs.GetInt("leveltemp",0);
            if(level<=13){

                PlayerPrefs.SetInt("levell",14);
            }
            PlayerPrefs.SetInt("leveltemp",14);

        }
    }
   
}
