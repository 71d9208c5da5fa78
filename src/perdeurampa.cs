/*
 * Shows the lose text and this object's sprite once colisaorampa's hitcount is 2, logging each
 * frame it stays so. Both start hidden, and this class never hides them again.
 */
using UnityEngine;
using UnityEngine.UI;

public class perdeurampa : MonoBehaviour
{

    public Text textoperdeu;
    public GameObject telaperdeu;

    public SpriteRenderer perder;

    void Start()
    {
        textoperdeu.enabled = false;
        perder = gameObject.GetComponent<SpriteRenderer>();
        perder.enabled = false;
    }
    void Update()
    {
        colisaorampa c = telaperdeu.GetComponent<colisaorampa>();
        if (c.hitcount == 2)
        {
            textoperdeu.enabled = true;
            perder = gameObject.GetComponent<SpriteRenderer>();
            perder.enabled = true;
            Debug.Log("perdeu");
        }

    }
}
