using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the win text and sprite once colisaofaixa on telaperdeu reports chegou. Nothing here ever
/// hides them again.
/// </summary>
public class ganhoufaixa : MonoBehaviour
{
    public Text textoganhou;
    public GameObject telaperdeu;
    public SpriteRenderer ganhar;
    // Start is called before the first frame update
    void Start()
    {
        // Both start hidden, so they appear only after the finish trigger.
        textoganhou.enabled = false;
        ganhar = gameObject.GetComponent<SpriteRenderer>();
        ganhar.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        colisaofaixa c = telaperdeu.GetComponent<colisaofaixa>();
        if (c.chegou == true)
        {
            textoganhou.enabled = true;
            ganhar = GetComponent<SpriteRenderer>();
            ganhar.enabled = true;
        }
    }
}
