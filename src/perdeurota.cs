/*
 * Hides the lose text and this object's sprite at start. Each frame it shows both while the
 * colisaoemerrota on telaperdeu reports a hitcount of 2.
 */
using UnityEngine;
using UnityEngine.UI;
public class perdeurota : MonoBehaviour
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

    // Update is called once per frame
    void Update()
    {
        colisaoemerrota c =  telaperdeu.GetComponent<colisaoemerrota>();
        // The test is for exactly 2, not 2 or more.
        if (c.hitcount==2) {
            textoperdeu.enabled = true;
            perder = gameObject.GetComponent<SpriteRenderer>();
            perder.enabled = true;
            Debug.Log("perdeu");
        }
    }
 
}
