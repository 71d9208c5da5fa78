/*
 * Repeats audioaprende's start-up logic for its own fourteen AudioSource fields: it reads the code
 * saved under linguaa, plays the matching source once, and logs the code every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class audioaprendepedestre : MonoBehaviour
{
	public AudioSource portugues;
	public AudioSource ingles;
	public AudioSource russo;
	public AudioSource espanhol;
	public AudioSource japones;
	public AudioSource chines;
	public AudioSource indonesio;
	public AudioSource frances;
	public AudioSource hindi;
	public AudioSource italiano;
	public AudioSource arabe;
	public AudioSource alemao;
	public AudioSource grego;
	public AudioSource coreano;
	public float lingua = 0f;

	// Update is called once per frame
	void Update()
	{
		Debug.Log("lingua: " + lingua);

	}
	void Start()
	{
		// For example, code 8 plays frances; an unset key gives 0 and plays no clip.
		lingua = PlayerPrefs.GetFloat("linguaa", 0f);
		if (lingua == 1f )
		{
			portugues.Play();
		}
		else if (lingua == 2f )
		{
			ingles.Play();
		}
		else if (lingua == 3f )
		{
			russo.Play();
		}
		else if (lingua == 4f )
		{
			espanhol.Play();
		}
		else if (lingua == 5f )
		{
			japones.Play();
		}
		else if (lingua == 6f )
		{
			chines.Play();
		}
		else if (lingua == 7f )
		{
			indonesio.Play();
		}
		else if (lingua == 8f )
		{
			frances.Play();
		}
		else if (lingua == 9f )
		{
			hindi.Play();
		}
		else if (lingua == 10f )
		{
			italiano.Play();
		}
		else if (lingua == 11f )
		{
			arabe.Play();
		}
		else if (lingua == 12f )
		{
			alemao.Play();
		}
		else if (lingua == 13f )
		{
			grego.Play();
		}
		else if (lingua == 14f )
		{
			coreano.Play();
		}
	}
}
