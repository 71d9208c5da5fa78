using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shows the lose text and sprite while the watched colisaofaixa has hitcount exactly 2.
/// </summary>
public class perdeufaixa : MonoBehaviour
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
        colisaofaixa c = telaperdeu.GetComponent<colisaofaixa>();
        // This check runs every frame, so the log below repeats as long as the loss lasts.
        if (c.hitcount == 2)
        {
            textoperdeu.enabled = true;
            perder = GetComponent<SpriteRenderer>();
            perder.enabled = true;

            Debug.Log("perdeu");
        }
    }
}
