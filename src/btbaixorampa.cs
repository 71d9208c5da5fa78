/*
 * Runs the 'look down' button on the ramp stage. Holding hides the character, turns off the three
 * ground colliders and shows a looking-down sprite. Holding for one second completes the look,
 * swaps the button image and clears colisaorampa's pontoolhar.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class btbaixorampa : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Button baixo;
    private bool pressing;
    public GameObject personagem;
    public GameObject scriptcolisao;
    public SpriteRenderer olhandobaixo;
    public PolygonCollider2D hitchao1;
    public PolygonCollider2D hitchao2;
    public PolygonCollider2D hitchao3;
    public AudioSource olhou;
    Image imgcima;
    public Sprite imgcimacompleto;
    public Sprite imgbaixoincompleto;

    public float tempo;
    public bool olhoubaixo;


    void Start()
    {
        imgcima = GetComponent<Image>();
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        pressing = true;
        personagem.active = false;
        Debug.Log("pressionou");

    }
    /// <summary>
    /// Release restores the character and the ground colliders, whether or not the look was
    /// completed.
    /// </summary>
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
        colisaorampa c = scriptcolisao.GetComponent<colisaorampa>();


        // This runs before the hold check, so a pending look point resets olhoubaixo and the
        // incomplete image before this frame's hold can complete the look again.
        if (c.pontoolhar == true)
        {
            olhoubaixo = false;
            imgcima.sprite = imgbaixoincompleto;
        }

        if (pressing)
        {
            tempo += Time.deltaTime;
            tempo = Mathf.Clamp(tempo, 0, 6f);
            hitchao1.enabled = false;
            hitchao2.enabled = false;
            hitchao3.enabled = false;
            olhandobaixo.enabled = true;

        }
        else if (!pressing)
        {
            // Letting go resets the hold time, so the full second must be held in one press.
            tempo = 0;
            olhandobaixo.enabled = false;

        }
        // Runs every frame while held past 1 second; the sound plays once, when the look completes.
        if (tempo >= 1)
        {
            if (!olhoubaixo) olhou.Play();
            Debug.Log("olhoubaixo");
            c.pontoolhar = false;
            olhoubaixo = true;
            imgcima.sprite = imgcimacompleto;



        }




    }

}
