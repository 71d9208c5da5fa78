/*
 * Hold-to-look-up button, mirroring the look-down one. While it is held, the character is hidden,
 * the ground colliders are off, the looking-up sprite shows and tempo counts up to 6 seconds. A
 * hold of one second or more plays a sound once, sets olhoucima, shows the completed sprite and
 * clears colisaopedestre's pontoolhar. colisaopedestre clears olhoucima on a score2 trigger and
 * clears hitcount while both looks are complete.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class btcima : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Button cima;

    bool pressing = false;

    public GameObject personagem;

    public GameObject scriptcolisao;
    public SpriteRenderer olhandocima;

    public PolygonCollider2D hitchao1;
    public PolygonCollider2D hitchao2;
    public PolygonCollider2D hitchao3;

    public AudioSource olhou;

    private Image imgcima;

    public Sprite imgcimacompleto;
    public Sprite imgcimaincompleto;

    public float tempo = 0;

    public bool olhoucima = false;

    void Start()
    {
        // The Image on this same object is required; Update swaps its sprite between the complete
        // and incomplete states.
        imgcima = GetComponent<Image>();
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        pressing = true;
        personagem.active = false;
        Debug.Log("pressionou");
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        personagem.active = true;
        hitchao1.enabled = true;
        hitchao2.enabled = true;
        hitchao3.enabled = true;
        pressing = false;
    }

    void Update()
    {
        colisaopedestre olhar = scriptcolisao.GetComponent<colisaopedestre>();


        // pontoolhar is set by colisaopedestre on score2 and marks the look as not yet done again.
        if (olhar.pontoolhar == true)
        {
            olhoucima = false;
            imgcima.sprite = imgcimaincompleto;
        }


        if (pressing == true)
        {
            tempo += Time.deltaTime;
            tempo = Mathf.Clamp(tempo, 0, 6f);

            hitchao1.enabled = false;
            hitchao2.enabled = false;
            hitchao3.enabled = false;
            olhandocima.enabled = true;
        }
        
        else if (pressing == false)
        {
            // Release resets tempo, so the one-second threshold must be reached in a single
            // continuous hold.
            tempo = 0;
            olhandocima.enabled = false;

        }
        // Runs on every frame while tempo is at least 1; only the first such frame plays the
        // sound, because olhoucima is true afterwards.
        if(tempo >= 1){
        if (olhoucima == false) olhou.Play();
        Debug.Log("olhoucima");
        olhar.pontoolhar = false;
        olhoucima = true;
        imgcima.sprite = imgcimacompleto;
        
        }

    }
}
