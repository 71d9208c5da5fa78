using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Shows the lose text and sprite once carrocontra reports fim.
/// </summary>
public class perdeucontra : MonoBehaviour
{
    public Text textoperdeu;
    public GameObject andarlombada;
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

        // andarlombada must carry a carrocontra, or this throws every frame.
        carrocontra colisao = andarlombada.GetComponent<carrocontra>();
        if (colisao.fim == true)
        {
            perder.enabled = true;
            textoperdeu.enabled = true;
        }
    }
}
