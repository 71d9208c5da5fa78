/*
 * Hides the win text and this object's sprite at start, then shows both once colisaopedestre on
 * telaperdeu reports chegou. Nothing here hides them again, so they stay visible for the rest of
 * the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;



public class ganhoupedestre : MonoBehaviour 
{

    public Text textoganhou;
    public GameObject telaperdeu;

    public SpriteRenderer ganhar;

	void Start () 
	{


        textoganhou.enabled = false;
        // The SpriteRenderer on this object is required; it is looked up again each frame once
        // chegou is true.
        ganhar = gameObject.GetComponent<SpriteRenderer>();
        ganhar.enabled = false;
	}
 
	void Update () 
	{

            colisaopedestre c = telaperdeu.GetComponent<colisaopedestre>();

            if (c.chegou == true)
            {
                textoganhou.enabled = true;
                ganhar = gameObject.GetComponent<SpriteRenderer>();
                ganhar.enabled = true;  

            }

        }
}
