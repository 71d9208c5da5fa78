/*
 * Loss screen for levels that use colisao: hides the text and this object's sprite at start, then
 * shows them and logs on every frame while colisao's hitcount equals 2. Nothing here hides them
 * again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;



public class perdeu : MonoBehaviour 
{

    public Text textoperdeu;
    public GameObject telaperdeu;

    public SpriteRenderer perder;

	void Start () 
	{


        textoperdeu.enabled = false;
        perder = gameObject.GetComponent<SpriteRenderer>();
        perder.enabled = false;
	}
 
	void Update () 
	{

            // telaperdeu must carry a colisao component; it is fetched every frame.
            colisao perdeu = telaperdeu.GetComponent<colisao>();

            if (perdeu.hitcount == 2)
            {
                textoperdeu.enabled = true;
                perder = gameObject.GetComponent<SpriteRenderer>();
                perder.enabled = true;  
                Debug.Log("perdeu");

            }

        }
}
