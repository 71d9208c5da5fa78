/*
 * Loss screen for the pedestrian levels: hides the text and this object's sprite at start. Once
 * colisaopedestre's hitcount equals exactly 2, it shows them and logs on every frame the count
 * stays there. Once shown, nothing here hides them again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;



public class perdeupedestre : MonoBehaviour 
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

            // hitcount returns to 0 after score or a completed look, but the screen stays shown.
            colisaopedestre perdeu = telaperdeu.GetComponent<colisaopedestre>(); 

            if (perdeu.hitcount == 2)
            {
                textoperdeu.enabled = true;
                perder = gameObject.GetComponent<SpriteRenderer>();
                perder.enabled = true;  
                Debug.Log("perdeu");

            }

        }
}
