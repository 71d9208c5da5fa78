/*
 * Hides the win text and this object's sprite at start. Each frame it then reads chegou from the
 * colisaoemerrota on telaperdeu and shows both once that is true.
 */
using UnityEngine;
using UnityEngine.UI;
public class ganhourota: MonoBehaviour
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

    // Update is called once per frame
    void Update()
    {
        colisaoemerrota c =  telaperdeu.GetComponent<colisaoemerrota>();
        if (c.chegou) {
          textoganhou.enabled = true;
            ganhar = gameObject.GetComponent<SpriteRenderer>();
            ganhar.enabled = true;
            Debug.Log("ganhou");
        }
    }
 
}
