using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the win text and sprite once colisaoemer reports chegou.
/// </summary>
public class ganhouemer : MonoBehaviour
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
        
        // telaperdeu must carry a colisaoemer; print runs on every frame while the player has won.
        colisaoemer colisao = telaperdeu.GetComponent<colisaoemer>();
        if (colisao.chegou == true)
        {
            textoganhou.enabled = true;
            ganhar = gameObject.GetComponent<SpriteRenderer>();
            ganhar.enabled = true;
            print("ganhou");
        }
    }
}
