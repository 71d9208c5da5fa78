using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the win text and sprite once carrocontra reports chegou.
/// </summary>
public class ganhoucontra : MonoBehaviour
{
    public Text textoganhou;
    public GameObject carro;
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

        carrocontra colisao = carro.GetComponent<carrocontra>();
        if (colisao.chegou == true)
        {
            textoganhou.enabled = true;
            // Looks the renderer up again on every frame while chegou is true.
            ganhar = gameObject.GetComponent<SpriteRenderer>();
            ganhar.enabled = true;
        }
    }
}
