/*
 * Shows the win text and this object's sprite once colisaorampa reports chegou. Both start hidden
 * in Start, and this class never hides them again.
 */
using UnityEngine;
using UnityEngine.UI;

public class ganhourampa : MonoBehaviour
{

    public Text textoganhou;
    public GameObject telaperdeu;

    public SpriteRenderer ganhar;

    void Start()
    {
        textoganhou.enabled = false;
        ganhar = gameObject.GetComponent<SpriteRenderer>();
        ganhar.enabled = false;
    }
    void Update()
    {
        colisaorampa c = telaperdeu.GetComponent<colisaorampa>();
        if (c.chegou)
        {
            textoganhou.enabled = true;
            ganhar = gameObject.GetComponent<SpriteRenderer>();
            ganhar.enabled = true;
        }

    }
}
