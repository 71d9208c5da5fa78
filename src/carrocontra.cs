/*
 * Tracks the car's run on this stage: trigger contacts, matched by tag, set the public flags fim,
 * chegou, paracenario and parar1 to parar4 that andarcontramao, perdeucontra, ganhoucontra and
 * retrycontra read each frame. The same contacts switch the engine sounds, show or hide the up and
 * down buttons and add to the score. Arrival tags also save level progress to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class carrocontra : MonoBehaviour
{
    private PolygonCollider2D[] colliders;
    private PolygonCollider2D localCollider;
    private PolygonCollider2D carro;
    
    public AudioSource carroidle;
    public AudioSource carroandando;
    public AudioSource acertousom;
    public AudioSource perdeusom;
    public AudioSource passousom;
    public float pontuacao = 0f;
    public Text pontos;
    public PolygonCollider2D frame2;
    public PolygonCollider2D frame3;
    public bool perder = false;
    public bool fim  = false;
    public bool chegou = false;
    public bool paracenario = false;
    public Button cima;
    public Button baixo;
    public Image spritecima;
    public Image spritebaixo;
    public bool parar1 = false;
    public bool parar2 = false;
    public bool parar3 = false;
    public bool parar4 = false;
    int level;
    int leveltemporario;

    void Start()
    {
        // The loading key is written 0 here and 2 only by an arrival tag below.
        PlayerPrefs.SetInt("loading", 0);
        chegou = false;
        colliders = new PolygonCollider2D[] { frame2, frame3 };
        carro = gameObject.AddComponent<PolygonCollider2D>();
        // Being a trigger, the added collider reports contacts through OnTriggerEnter2D instead of
        // colliding physically.
        carro.isTrigger = true;
        carroandando.loop = true;
        carroandando.Play();
        // The up and down buttons and their images start hidden and are shown only by the
        // paracenario tags below.
        cima.enabled = false;
        baixo.enabled = false;
        spritecima.enabled = false;
        spritebaixo.enabled = false;
    }
    private void Update()
    {
        // pontuacao rises in steps of 0.5, so the text reads 0.5, 1, 1.5 and so on.
        pontos.text = "" + pontuacao;
        
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "obstaculocontra")
        {
            carroandando.Stop();
            // fim and paracenario together make andarcontramao stop scrolling and make
            // perdeucontra and retrycontra show their loss state.
            fim = true;
            paracenario = true;
        }
        if (collision.tag == "chegada16")
        {
            PlayerPrefs.SetInt("loading", 2);
            carroandando.Stop();
            chegou = true;
            passousom.Play();
            paracenario = true;
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            // Progress only moves forward: a stored levell of 5 becomes 17, while 20 stays 20;
            // leveltemp is written as 17 either way.
            if (level <= 16)
            {
                PlayerPrefs.SetInt("levell", 17);
            }
            else
            {

            }
            PlayerPrefs.SetInt("leveltemp", 17);
        }
        if (collision.tag == "chegada17")
        {
            PlayerPrefs.SetInt("loading", 2);
            carroandando.Stop();
            chegou = true;
            passousom.Play();
            paracenario = true;
            level = PlayerPrefs.GetInt("levell", 0);
            leveltemporario = PlayerPrefs.GetInt("leveltemp", 0);
            if (level <= 17)
            {
                PlayerPrefs.SetInt("levell", 18);
            }
            else
            {

            }
            PlayerPrefs.SetInt("leveltemp", 18);
        }
        if (collision.tag == "score") {
            pontuacao += 0.5f;
            acertousom.Play();
        }
        if (collision.tag == "esconderbtn")
        {
            // Crossing this tag resumes the run: clearing paracenario lets andarcontramao set
            // speed -5 again, and the buttons are hidden once more.
            carroidle.Stop();
            carroandando.Play();
            paracenario = false;
            cima.enabled = false;
            baixo.enabled = false;
            spritecima.enabled = false;
            spritebaixo.enabled = false;
        }
        if (collision.tag == "paracenario")
        {
            // Each paracenario tag stops the car with an idle sound and shows the buttons; its own
            // parar flag makes andarcontramao disable the matching blocking collider, and clicking
            // either button clears paracenario.
            carroandando.Stop();
            carroidle.loop = true;
            carroidle.Play();
            paracenario = true;
            cima.enabled = true;
            baixo.enabled = true;
            spritecima.enabled = true;
            spritebaixo.enabled = true;
            parar1 = true;
        }
        if (collision.tag == "paracenario2")
        {
            carroandando.Stop();
            carroidle.loop = true;
            carroidle.Play();
            paracenario = true;
            cima.enabled = true;
            baixo.enabled = true;
            spritecima.enabled = true;
            spritebaixo.enabled = true;
            parar2 = true;
        }
        if (collision.tag == "paracenario3")
        {
            carroandando.Stop();
            carroidle.loop = true;
            carroidle.Play();
            paracenario = true;
            cima.enabled = true;
            baixo.enabled = true;
            spritecima.enabled = true;
            spritebaixo.enabled = true;
            parar3 = true;
        }
        if (collision.tag == "paracenario4")
        {
            carroandando.Stop();
            carroidle.loop = true;
            carroidle.Play();
            paracenario = true;
            cima.enabled = true;
            baixo.enabled = true;
            spritecima.enabled = true;
            spritebaixo.enabled = true;
            parar4 = true;
        }
        
    }
}
