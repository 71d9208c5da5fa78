/*
 * Same pattern as aprenda with separate keys: each faseN loads one of four scenes, stores N under
 * leveltemppedestre and sets loading to 3, while levelpedestre is read once at start and the
 * temporary level is reread and logged every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class aprendapedestre : MonoBehaviour {

	public int level;
	public int leveltemporario;


	void Start()
	{
		level = PlayerPrefs.GetInt("levelpedestre");
	}

	// Update is called once per frame
	void Update()
	{
		leveltemporario = PlayerPrefs.GetInt("leveltemppedestre");
		Debug.Log("level" + level);
		Debug.Log("leveltemp:  " + leveltemporario);

	}

	/// <summary>
	/// Two levels per scene: 1–2 use aprendapedestre1, 3–4 aprendapedestre2, 5–6 aprendapedestre3
	/// and 7–8 aprendapedestre4; the stored number tells each pair apart.
	/// </summary>
	public void fase1()
	{
		SceneManager.LoadScene("aprendapedestre1");
		PlayerPrefs.SetInt("leveltemppedestre", 1);
		// Uses 3 where aprenda uses 2, under the same loading key.
		PlayerPrefs.SetInt("loading", 3);

	}
	public void fase2()
	{
		SceneManager.LoadScene("aprendapedestre1");
		PlayerPrefs.SetInt("leveltemppedestre", 2);
		PlayerPrefs.SetInt("loading", 3);

	}
	public void fase3()
	{
		SceneManager.LoadScene("aprendapedestre2");
		PlayerPrefs.SetInt("leveltemppedestre", 3);
		PlayerPrefs.SetInt("loading", 3);

	}
	public void fase4()
	{
		SceneManager.LoadScene("aprendapedestre2");
		PlayerPrefs.SetInt("leveltemppedestre", 4);
		PlayerPrefs.SetInt("loading", 3);

	}
	public void fase5()
	{
		SceneManager.LoadScene("aprendapedestre3");
		PlayerPrefs.SetInt("leveltemppedestre", 5);
		PlayerPrefs.SetInt("loading", 3);

	}
	public void fase6()
	{
		SceneManager.LoadScene("aprendapedestre3");
		PlayerPrefs.SetInt("leveltemppedestre", 6);
		PlayerPrefs.SetInt("loading", 3);

	}
	public void fase7()
	{
		SceneManager.LoadScene("aprendapedestre4");
		PlayerPrefs.SetInt("leveltemppedestre", 7);
		PlayerPrefs.SetInt("loading", 3);

	}
	public void fase8()
	{
		SceneManager.LoadScene("aprendapedestre4");
		PlayerPrefs.SetInt("leveltemppedestre", 8);
		PlayerPrefs.SetInt("loading", 3);

	}
}
