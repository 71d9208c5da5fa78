using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same as ganhoufaixa, but it watches a colisao component instead of colisaofaixa.
/// </summary>
public class ganhou : MonoBehaviour
{
    public Text textoganhou;
    public GameObject telaperdeu;
    public SpriteRenderer ganhar;
    // Start is called before the first frame update
    void Start()
    {
        textoganhou.enabled = false;
        ganhar = gameObject.GetComponent<SpriteRenderer>();
        ganhar.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        // GetComponent runs every frame; if telaperdeu has no colisao component, reading chegou
        // will throw.
        colisao c = telaperdeu.GetComponent<colisao>();
        if(c.chegou == true)
        {
            textoganhou.enabled = true;
            ganhar = GetComponent<SpriteRenderer>();
            ganhar.enabled = true;
        }
    }
}
