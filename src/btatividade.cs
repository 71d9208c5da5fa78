/*
 * Steps through a sequence of canvases: Start hides canvases 2 to 5, and each fasee method plays
 * the click sound and changes which canvas is visible. Calling fasee1 to fasee4 in order moves the
 * display from canvas 1 to canvas 5, while fasee5 and fasee6 both hide canvases 1 to 5 and show
 * none.
 */
using UnityEngine;

public class btatividade : MonoBehaviour {

	public Canvas fase1;
	public Canvas fase2;
	public Canvas fase3;
	public Canvas fase4;
	public Canvas fase5;
	public Canvas fase6;
	public Canvas fase7;
	public Canvas fase8;

	public AudioSource clique;
	
	void Start () {
		
		// Only canvases 2 to 5 are hidden; canvas 1 keeps the state it has in the scene, so it is
		// the first one seen if it is active there.
		fase2.gameObject.SetActive (false);
		fase3.gameObject.SetActive (false);
		fase4.gameObject.SetActive (false);
		fase5.gameObject.SetActive (false);
	}
	
	void Update () {
		
		
		
	}
	
	
	
	
	public void fasee1()
	{
		
		clique.Play ();
		fase1.gameObject.SetActive (false);
		fase2.gameObject.SetActive (true);
		
	}
	public void fasee2()
	{
		
		clique.Play ();
		fase1.gameObject.SetActive (false);
		fase2.gameObject.SetActive (false);
		fase3.gameObject.SetActive (true);
		
	}
	
	public void fasee3()
	{
		
		clique.Play ();

		fase1.gameObject.SetActive (false);
		fase2.gameObject.SetActive (false);
		fase3.gameObject.SetActive (false);
		fase4.gameObject.SetActive (true);
		
	}
	public void fasee4()
	{
		
		clique.Play ();

		fase1.gameObject.SetActive (false);
		fase2.gameObject.SetActive (false);
		fase3.gameObject.SetActive (false);
		fase4.gameObject.SetActive (false);
		fase5.gameObject.SetActive (true);
		
	}
	public void fasee5()
	{
		
		clique.Play ();

		
		fase1.gameObject.SetActive (false);
		fase2.gameObject.SetActive (false);
		fase3.gameObject.SetActive (false);
		fase4.gameObject.SetActive (false);
		fase5.gameObject.SetActive (false);
		
	}
	public void fasee6()
	{
		
		clique.Play ();

		fase1.gameObject.SetActive (false);
		fase2.gameObject.SetActive (false);
		fase3.gameObject.SetActive (false);
		fase4.gameObject.SetActive (false);
		fase5.gameObject.SetActive (false);
		
	}
}
