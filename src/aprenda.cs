/*
 * Level picker buttons: each faseN method loads one of nine scenes, records N under the leveltemp
 * key and sets loading to 2. The saved level from the levell key is read once at start, while
 * leveltemp is reread and both values are logged every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class aprenda : MonoBehaviour {

	/// <summary>
	/// Read once in Start; it stays 0 when the levell key has never been saved, since GetInt
	/// defaults to 0.
	/// </summary>
	public int level; 
	public int leveltemporario;


	void Start () {
		level = PlayerPrefs.GetInt("levell");
	}

	// Update is called once per frame
	void Update () {
		// Reread every frame so the value written by a faseN call shows up in the log without
		// restarting the scene.
		leveltemporario = PlayerPrefs.GetInt ("leveltemp");
		Debug.Log ("level" + level);
		 Debug.Log ("leveltemp:  " + leveltemporario);
		
	}

	/// <summary>
	/// Scenes are shared between levels: 1–2 use aprenda1, 3–4 aprenda2, 5–8 aprenda3, 9–10
	/// aprenda4, 11–13 aprenda5, 14–15 aprenda6, 16–17 aprenda7, 18–20 aprenda8 and 21–22 aprenda9,
	/// so the leveltemp value is the only thing that distinguishes levels sharing a scene.
	/// </summary>
	public void fase1()
	{
		// LoadScene finishes on the next frame, so the two writes below still run before the new
		// scene starts.
		SceneManager.LoadScene("aprenda1");
		PlayerPrefs.SetInt("leveltemp", 1);
		// This picker always writes 2 to loading; aprendapedestre writes 3 under the same key.
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase2()
	{
		SceneManager.LoadScene("aprenda1");
		PlayerPrefs.SetInt("leveltemp", 2);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase3()
	{
		SceneManager.LoadScene("aprenda2");
		PlayerPrefs.SetInt("leveltemp", 3);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase4()
	{
		SceneManager.LoadScene("aprenda2");
		PlayerPrefs.SetInt("leveltemp", 4);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase5()
	{
		SceneManager.LoadScene("aprenda3");
		PlayerPrefs.SetInt("leveltemp", 5);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase6()
	{
		SceneManager.LoadScene("aprenda3");
		PlayerPrefs.SetInt("leveltemp", 6);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase7()
	{
		SceneManager.LoadScene("aprenda3");
		PlayerPrefs.SetInt("leveltemp", 7);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase8()
	{
		SceneManager.LoadScene("aprenda3");
		PlayerPrefs.SetInt("leveltemp", 8);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase9()
	{
		SceneManager.LoadScene("aprenda4");
		PlayerPrefs.SetInt("leveltemp", 9);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase10()
	{
		SceneManager.LoadScene("aprenda4");
		PlayerPrefs.SetInt("leveltemp", 10);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase11()
	{
		SceneManager.LoadScene("aprenda5");
		PlayerPrefs.SetInt("leveltemp", 11);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase12()
	{
		SceneManager.LoadScene("aprenda5");
		PlayerPrefs.SetInt("leveltemp", 12);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase13()
	{
		SceneManager.LoadScene("aprenda5");
		PlayerPrefs.SetInt("leveltemp", 13);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase14()
	{
		SceneManager.LoadScene("aprenda6");
		PlayerPrefs.SetInt("leveltemp", 14);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase15()
	{
		SceneManager.LoadScene("aprenda6");
		PlayerPrefs.SetInt("leveltemp", 15);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase16()
	{
		SceneManager.LoadScene("aprenda7");
		PlayerPrefs.SetInt("leveltemp", 16);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase17()
	{
		SceneManager.LoadScene("aprenda7");
		PlayerPrefs.SetInt("leveltemp", 17);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase18()
	{
		SceneManager.LoadScene("aprenda8");
		PlayerPrefs.SetInt("leveltemp", 18);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase19()
	{
		SceneManager.LoadScene("aprenda8");
		PlayerPrefs.SetInt("leveltemp", 19);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase20()
	{
		SceneManager.LoadScene("aprenda8");
		PlayerPrefs.SetInt("leveltemp", 20);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase21()
	{
		SceneManager.LoadScene("aprenda9");
		PlayerPrefs.SetInt("leveltemp", 21);
		PlayerPrefs.SetInt("loading", 2);

	}
	public void fase22()
	{
		SceneManager.LoadScene("aprenda9");
		PlayerPrefs.SetInt("leveltemp", 22);
		PlayerPrefs.SetInt("loading", 2);

	}
}
