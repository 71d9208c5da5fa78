/*
 * Hold-to-look-down button. While it is held, the character object is hidden, the three ground
 * colliders are off, the looking-down sprite shows and tempo counts held seconds up to 6. After
 * one second the look counts: a sound plays, olhoubaixo is set, the button image switches to its
 * completed sprite and colisaopedestre's pontoolhar is cleared. When colisaopedestre sets
 * pontoolhar again, the look resets to not done.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class btbaixo : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Button baixo;

    
    bool pressing = false;

    public GameObject personagem;

    public GameObject scriptcolisao;
    public SpriteRenderer olhandobaixo;

    public PolygonCollider2D hitchao1;
    public PolygonCollider2D hitchao2;
    public PolygonCollider2D hitchao3;

    public AudioSource olhou;

    private Image imgcima;

    public Sprite imgcimacompleto;
    public Sprite imgbaixoincompleto;

    public float tempo = 0;

    public bool olhoubaixo = false;

    void Start()
    {
        // The Image on this same object is required, since Update writes its sprite every time the
        // look state changes.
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
        // Release restores the character and ground colliders at once; tempo and the looking
        // sprite are reset on the next Update.
        personagem.active = true;
        hitchao1.enabled = true;
        hitchao2.enabled = true;
        hitchao3.enabled = true;
        pressing = false;
    }

    void Update()
    {
        colisaopedestre olhar = scriptcolisao.GetComponent<colisaopedestre>();


        // Checked before the timer block, so if pontoolhar is set while tempo is already at least
        // 1, the completed look in the same frame clears it again and wins.
        if (olhar.pontoolhar == true)
        {
            olhoubaixo = false;
            imgcima.sprite = imgbaixoincompleto;
        }


        if (pressing == true)
        {
            tempo += Time.deltaTime;
            tempo = Mathf.Clamp(tempo, 0, 6f);

            // The ground colliders stay off from the first held frame until the button is
            // released.
            hitchao1.enabled = false;
            hitchao2.enabled = false;
            hitchao3.enabled = false;
            olhandobaixo.enabled = true;
        }
        
        else if (pressing == false)
        {
            // Resetting on release means a look must be one continuous hold of at least one
            // second.
            tempo = 0;
            olhandobaixo.enabled = false;

        }
        // The block runs on every frame while tempo >= 1. The sound plays once, when the look
        // completes; the flags it sets are idempotent.
        if(tempo >= 1){
        if (olhoubaixo == false) olhou.Play();
        Debug.Log("olhoubaixo");
        olhar.pontoolhar = false;
        olhoubaixo = true;
        imgcima.sprite = imgcimacompleto;
        
        }

    }
}
