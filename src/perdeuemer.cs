using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Shows the lose text and sprite only when hitcount is exactly 2.
/// </summary>
public class perdeuemer : MonoBehaviour
{
    public Text textoperdeu;
    public GameObject telaperdeu;
    public SpriteRenderer perder;
    // Start is called before the first frame update
    void Start()
    {
        textoperdeu.enabled = false;
        perder = gameObject.GetComponent<SpriteRenderer>();
        perder.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        
        colisaoemer colisao = telaperdeu.GetComponent<colisaoemer>();
        // A hitcount of 4 or more would not show this screen, because the check is for equality.
        if (colisao.hitcount == 2)
        {
            textoperdeu.enabled = true;
            perder = gameObject.GetComponent<SpriteRenderer>();
            perder.enabled = true;
            print("perdeu");
        }
    }
}
