/*
 * Turns a held UI press into an input value between 0 and 1, and stops a fixed set of andar movers
 * once a colisao component reports two hits or arrival. Pointer events only set pressing; Update
 * fetches the components each frame, applies the stop rules, then steps and clamps input.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Botaoandar : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {
	public Button btandar;
	public float input;
	/// <summary>
	/// Negative by default, so holding lowers input and releasing raises it; at 3 per second, going
	/// from 1 to 0 takes about a third of a second.
	/// </summary>
	public float sensitility = -3;
	private bool pressing = false;

	public GameObject telaperdeu1;
	public GameObject andarr;
public GameObject andarr2;
public GameObject andarr3;
public GameObject andarr4;
public GameObject andarr5;
public GameObject ganhou;

	public void OnPointerDown(PointerEventData eventData) {
        pressing = true;
    }

    public void OnPointerUp(PointerEventData eventData) {
        pressing = false;
    }

	void Update () {
		colisao c = telaperdeu1.GetComponent <colisao> ();
		andar andar1 = andarr.GetComponent <andar> ();
		andar andar2 = andarr2.GetComponent <andar> ();
		andar andar3 = andarr3.GetComponent <andar> ();
		andar andar4 = andarr4.GetComponent <andar> ();
		andar andar5 = andarr5.GetComponent <andar> ();
		andar andarganhou = ganhou.GetComponent <andar> ();
		if (c.hitcount == 2f) {
			andar1.speed = 0f;
			andar2.speed = 0f;
			andar3.speed = 0f;
			andarganhou.speed = 0f;
			andar4.speed = 0f;
			andar5.speed = 0f;
			// The 0.5 cap comes before this frame's step, so input can end a frame slightly above
			// 0.5.
			input = Mathf.Clamp(input,0f,0.5f);
		}
		if(c.chegou)
			{
				andarganhou.speed = 0f;
				input = Mathf.Clamp(input,0f,0.5f);
			}
		if (pressing) {
            input += Time.deltaTime * sensitility;
        } else {
            input -= Time.deltaTime * sensitility;
        }

        input = Mathf.Clamp(input, 0f, 1f);
	}
}
