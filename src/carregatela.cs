/*
 * Handles scene navigation for buttons. On Start it keeps the screen awake, reads saved progress
 * from PlayerPrefs, and seeds missing entries with 1. btplay and btplaypedestre pick a lesson
 * scene from the progress read at Start and store a loading mode, which loading later reads to
 * choose a loading scene. The other public methods each load one fixed scene, apart from
 * voltarcolor, which also clears a static flag on paint.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class carregatela : MonoBehaviour
{
	int leveltempopedestre;
	int leveltempo;
	/// <summary>
	/// Language code from the linguaa key, the same key the audio classes read.
	/// </summary>
	public float nlingua = 0f;
	/// <summary>
	/// Progress is read only in Start, so a PlayerPrefs write made after that is not seen by btplay
	/// or btplaypedestre until this component starts again, for example after a scene reload.
	/// </summary>
	public int level = 0;

	public int levelpedestre = 0;
	/// <summary>
	/// Holds the last value that loading read from the loading key.
	/// </summary>
	public int load;
	// Update is called once per frame
	void Update()
	{

	}
	void Start()
	{
// Stops the device screen from sleeping while the app runs.
Screen.sleepTimeout = SleepTimeout.NeverSleep;
		leveltempo = PlayerPrefs.GetInt("leveltemp", 0);
		nlingua = PlayerPrefs.GetFloat("linguaa", 0f);
		level = PlayerPrefs.GetInt("levell", 0);
		levelpedestre = PlayerPrefs.GetInt("levelpedestre", 0);
		leveltempopedestre = PlayerPrefs.GetInt("leveltemppedestre", 0);
		// Only the stored key is seeded here; the field is not read back because nothing later in
		// this class uses it.
		if (leveltempopedestre == 0)
		{
			PlayerPrefs.SetInt("leveltemppedestre", 1);
		}
		// Seeds progress keys at 1 when unset and reads each back, so btplay and btplaypedestre
		// open the first lesson on a first launch.
		if (levelpedestre == 0)
		{
			PlayerPrefs.SetInt("levelpedestre", 1);
			levelpedestre = PlayerPrefs.GetInt("levelpedestre", 0);
		}
		if (leveltempo == 0)
		{
			PlayerPrefs.SetInt("leveltemp", 1);
			leveltempo = PlayerPrefs.GetInt("leveltemp", 0);
		}
		if (level == 0)
		{
			PlayerPrefs.SetInt("levell", 1);
			level = PlayerPrefs.GetInt("levell", 0);
		}
	}
	/// <summary>
	/// Reloads the active scene by its build index, which restarts every component in it and runs
	/// this Start again.
	/// </summary>
	public void retry()
	{
		Application.LoadLevel(Application.loadedLevel);
	}
	public void menu()
	{
		SceneManager.LoadScene("menu");
	}
	/// <summary>
	/// Maps the stored mode to a loading scene: 2, 3 and 4 each have their own scene, while 0, 1,
	/// an unset key or any other value falls through to the generic loading scene.
	/// </summary>
	public void loading()
	{
		load = PlayerPrefs.GetInt("loading", 0);
		Debug.Log("LOAADDDD::::::    " + load);
		if (load == 2)
		{
			SceneManager.LoadScene("loadingtemp");
		}
		else if (load == 3)
		{
			SceneManager.LoadScene("loadingtemppedestre");
		}
		else if (load == 4)
		{
			SceneManager.LoadScene("loadingpedestre");
		}
		else
		{
			SceneManager.LoadScene("loading");
		}

	}
	/// <summary>
	/// Stores mode 4, so a later loading call opens loadingpedestre, then maps progress to lessons
	/// in pairs: 1–2 to aprendapedestre1, 3–4 to 2, 5–6 to 3 and 7–8 to 4. A level above 8 stores
	/// the mode but loads nothing.
	/// </summary>
	public void btplaypedestre()
	{
		PlayerPrefs.SetInt("loading", 4);


		// At most one of these tests matches, so LoadScene runs at most once per call.
		if (levelpedestre == 1)
		{
			SceneManager.LoadScene("aprendapedestre1");
		}
		if (levelpedestre == 2)
		{
			SceneManager.LoadScene("aprendapedestre1");
		}

		if (levelpedestre == 3)
		{
			SceneManager.LoadScene("aprendapedestre2");
		}
		if (levelpedestre == 4)
		{
			SceneManager.LoadScene("aprendapedestre2");
		}
		if (levelpedestre == 5)
		{
			SceneManager.LoadScene("aprendapedestre3");
		}
		if (levelpedestre == 6)
		{
			SceneManager.LoadScene("aprendapedestre3");
		}
		if (levelpedestre == 7)
		{
			SceneManager.LoadScene("aprendapedestre4");
		}
		if (levelpedestre == 8)
		{
			SceneManager.LoadScene("aprendapedestre4");
		}

	}
	/// <summary>
	/// Stores mode 0, so a later loading call picks the generic loading scene. It then maps level
	/// 1–22 to aprenda1–9 in groups: 1–2, 3–4, 5–8, 9–10, 11–13, 14–15, 16–17, 18–20 and 21–22. For
	/// example, level 7 opens aprenda3. Levels above 22 load nothing.
	/// </summary>
	public void btplay()
	{
		PlayerPrefs.SetInt("loading", 0);
		if (level == 1)
		{
			SceneManager.LoadScene("aprenda1");
		}
		if (level == 2)
		{
			SceneManager.LoadScene("aprenda1");
		}

		if (level == 3)
		{
			SceneManager.LoadScene("aprenda2");
		}
		if (level == 4)
		{
			SceneManager.LoadScene("aprenda2");
		}
		if (level == 5)
		{
			SceneManager.LoadScene("aprenda3");
		}
		if (level == 6)
		{
			SceneManager.LoadScene("aprenda3");
		}

		if (level == 7)
		{
			SceneManager.LoadScene("aprenda3");
		}
		if (level == 8)
		{
			SceneManager.LoadScene("aprenda3");
		}
		if (level == 9)
		{
			SceneManager.LoadScene("aprenda4");
		}
		if (level == 10)
		{
			SceneManager.LoadScene("aprenda4");
		}

		if (level == 11)
		{
			SceneManager.LoadScene("aprenda5");
		}
		if (level == 12)
		{
			SceneManager.LoadScene("aprenda5");
		}

		if (level == 13)
		{
			SceneManager.LoadScene("aprenda5");
		}
		if (level == 14)
		{
			SceneManager.LoadScene("aprenda6");
		}

		if (level == 15)
		{
			SceneManager.LoadScene("aprenda6");
		}
		if (level == 16)
		{
			SceneManager.LoadScene("aprenda7");
		}
		if (level == 17)
		{
			SceneManager.LoadScene("aprenda7");
		}

		if (level == 18)
		{
			SceneManager.LoadScene("aprenda8");
		}

		if (level == 19)
		{
			SceneManager.LoadScene("aprenda8");
		}
		if (level == 20)
		{
			SceneManager.LoadScene("aprenda8");
		}
		if (level == 21)
		{
			SceneManager.LoadScene("aprenda9");
		}
		if (level == 22)
		{
			SceneManager.LoadScene("aprenda9");
		}

	}
	public void colorir()
	{
		SceneManager.LoadScene("colorir");
	}
	public void linguagem()
	{
		SceneManager.LoadScene("linguagem");
	}
	public void voltarcolor()
	{
		// Clears the static paint.semanuncio before returning to the menu, so it is already false
		// when the menu scene loads.
		paint.semanuncio = false;
		SceneManager.LoadScene("menu");
	}
	public void telatividade()
	{
		SceneManager.LoadScene("telatividade");
	}
	public void atividade1()
	{
		SceneManager.LoadScene("atividade1");
	}
	public void atividade2()
	{
		SceneManager.LoadScene("atividade2");
	}
	/// <summary>
	/// From here on, each button method loads one named scene and changes no saved state.
	/// </summary>
	public void cenapedestre1()
	{
		SceneManager.LoadScene("pedestre1");
	}
	public void cenapedestre2()
	{
		SceneManager.LoadScene("pedestre2");
	}
	public void cenapedestre3()
	{
		SceneManager.LoadScene("pedestre3");
	}
	public void cenapedestre4()
	{
		SceneManager.LoadScene("pedestre4");
	}
	public void cenapedestre5()
	{
		SceneManager.LoadScene("pedestre5");
	}
	public void cenapedestre6()
	{
		SceneManager.LoadScene("pedestre6");
	}
	public void cenapedestre7()
	{
		SceneManager.LoadScene("pedestre7");
	}
	public void cenapedestre8()
	{
		SceneManager.LoadScene("pedestre8");
	}
	public void cenapedestre9()
	{
		SceneManager.LoadScene("pedestre9");
	}
	public void cenapedestre10()
	{
		SceneManager.LoadScene("pedestre10");
	}
	public void cena1()
	{
		SceneManager.LoadScene("cena1");
	}
	public void cena2()
	{
		SceneManager.LoadScene("cena2");
	}
	public void cena3()
	{
		SceneManager.LoadScene("cena3");
	}
	public void cena4()
	{
		SceneManager.LoadScene("cena4");
	}
	public void cena5()
	{
		SceneManager.LoadScene("cena5");
	}
	public void cena6()
	{
		SceneManager.LoadScene("cena6");
	}
	public void cena7()
	{
		SceneManager.LoadScene("cena7");
	}
	public void cena8()
	{
		SceneManager.LoadScene("cena8");
	}
	public void cena9()
	{
		SceneManager.LoadScene("cena9");
	}
	public void cena10()
	{
		SceneManager.LoadScene("cena10");
	}
	public void cena11()
	{
		SceneManager.LoadScene("cena11");
	}
	public void cena12()
	{
		SceneManager.LoadScene("cena12");
	}
	public void cena13()
	{
		SceneManager.LoadScene("cena13");
	}
	public void cena14()
	{
		SceneManager.LoadScene("cena14");
	}
	public void cena15()
	{
		SceneManager.LoadScene("cena15");
	}
	public void cena16()
	{
		SceneManager.LoadScene("cena16");
	}
	public void cena17()
	{
		SceneManager.LoadScene("cena17");
	}
	public void cena18()
	{
		SceneManager.LoadScene("cena18");
	}
	public void cena19()
	{
		SceneManager.LoadScene("cena19");
	}
	public void cena20()
	{
		SceneManager.LoadScene("cena20");
	}
	public void aprenderpedestre1()
	{
		SceneManager.LoadScene("aprendapedestre1");
	}
	public void aprenderpedestre2()
	{
		SceneManager.LoadScene("aprendapedestre2");
	}
	public void aprenderpedestre3()
	{
		SceneManager.LoadScene("aprendapedestre3");
	}
	public void aprenderpedestre4()
	{
		SceneManager.LoadScene("aprendapedestre4");
	}
	public void aprender1()
	{
		SceneManager.LoadScene("aprenda1");
	}
	public void aprender2()
	{
		SceneManager.LoadScene("aprenda2");
	}
	public void aprender3()
	{
		SceneManager.LoadScene("aprenda3");
	}
	public void aprender4()
	{
		SceneManager.LoadScene("aprenda4");
	}
	public void aprender5()
	{
		SceneManager.LoadScene("aprenda5");
	}
	public void aprender6()
	{
		SceneManager.LoadScene("aprenda6");
	}
	public void aprender7()
	{
		SceneManager.LoadScene("aprenda7");
	}
	public void aprender8()
	{
		SceneManager.LoadScene("aprenda8");
	}
	public void telalistacarro()
	{
		SceneManager.LoadScene("telacarro");
	}
	public void telalistapedestre()
	{
		SceneManager.LoadScene("telapedestre");
	}
	public void loadingpedestre()
	{
		SceneManager.LoadScene("loadingpedestre");
	}
	public void loadingatividade()
	{
		SceneManager.LoadScene("loadingatividade");
	}
	public void loadingatividade2()
	{
		SceneManager.LoadScene("loadingatividade2");
	}
}
