using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Language picker. Each button saves a code from 1 to 14 under "linguaa" and loads the "menu"
/// scene.
/// </summary>
public class lengpt : MonoBehaviour
{
    public Button ptbr;
    public Button enus;
    public Button russo;
    public Button espanhol;
    public Button japones;
    public Button chines;
    public Button indonesio;
    public Button frances;
    public Button hindi;
    public Button italiano;
    public Button arabe;
    public Button alemao;
    public Button grego;
    public Button coreano;
    /// <summary>
    /// Never assigned in this class, so the Update log always shows the Inspector value.
    /// </summary>
    public float lingua;

    // Start is called before the first frame update
    void Start()
    {
        // The fields are already Button, so GetComponent returns the same component. The listener
        // is what matters.
        Button ptbrtemp = ptbr.GetComponent<Button>();
        ptbrtemp.onClick.AddListener(portugues);

        Button enustemp = enus.GetComponent<Button>();
        enustemp.onClick.AddListener(ingles);

        Button russotemp = russo.GetComponent<Button>();
        russotemp.onClick.AddListener(russoo);

        Button espanholtemp = espanhol.GetComponent<Button>();
        espanholtemp.onClick.AddListener(espanholl);

        Button japonestemp = japones.GetComponent<Button>();
        japonestemp.onClick.AddListener(japoness);

        Button chinestemp = chines.GetComponent<Button>();
        chinestemp.onClick.AddListener(chiness);

        Button indonesiotemp = indonesio.GetComponent<Button>();
        indonesiotemp.onClick.AddListener(indonesioo);

        Button francestemp = frances.GetComponent<Button>();
        francestemp.onClick.AddListener(francess);

        Button hinditemp = hindi.GetComponent<Button>();
        hinditemp.onClick.AddListener(hindii);

        Button italianotemp = italiano.GetComponent<Button>();
        italianotemp.onClick.AddListener(italianoo);

        Button arabetemp = arabe.GetComponent<Button>();
        arabetemp.onClick.AddListener(arabee);

        Button alemaotemp = alemao.GetComponent<Button>();
        alemaotemp.onClick.AddListener(alemaoo);

        Button gregotemp = grego.GetComponent<Button>();
        gregotemp.onClick.AddListener(gregoo);

        Button coreanotemp = coreano.GetComponent<Button>();
        coreanotemp.onClick.AddListener(coreanoo);
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log("lingua: " + lingua);
    }

    /// <summary>
    /// The codes are saved as floats, so code that reads them must use GetFloat with "linguaa". The
    /// order is fixed: 1 Portuguese, 2 English, 3 Russian, 4 Spanish, 5 Japanese, 6 Chinese, 7
    /// Indonesian, 8 French, 9 Hindi, 10 Italian, 11 Arabic, 12 German, 13 Greek, 14 Korean.
    /// </summary>
    void portugues()
    {
        Debug.Log("cliquept");
        PlayerPrefs.SetFloat("linguaa", 1f);
        // The value is saved before the scene loads, so the menu can read it on arrival.
        SceneManager.LoadScene("menu");
    }
    void ingles()
    {
        PlayerPrefs.SetFloat("linguaa", 2f);
        SceneManager.LoadScene("menu");
    }
    void russoo()
    {
        PlayerPrefs.SetFloat("linguaa", 3f);
        SceneManager.LoadScene("menu");
    }
    void espanholl()
    {
        PlayerPrefs.SetFloat("linguaa", 4f);
        SceneManager.LoadScene("menu");
    }
    void japoness()
    {
        PlayerPrefs.SetFloat("linguaa", 5f);
        SceneManager.LoadScene("menu");
    }
    void chiness()
    {
        Debug.Log("cliquechines");
        PlayerPrefs.SetFloat("linguaa", 6f);
        SceneManager.LoadScene("menu");
    }
    void indonesioo()
    {
        PlayerPrefs.SetFloat("linguaa", 7f);
        SceneManager.LoadScene("menu");
    }
    void francess()
    {
        PlayerPrefs.SetFloat("linguaa", 8f);
        SceneManager.LoadScene("menu");
    }
    void hindii()
    {
        PlayerPrefs.SetFloat("linguaa", 9f);
        SceneManager.LoadScene("menu");
    }
    void italianoo()
    {
        PlayerPrefs.SetFloat("linguaa", 10f);
        SceneManager.LoadScene("menu");
    }
    void arabee()
    {
        PlayerPrefs.SetFloat("linguaa", 11f);
        SceneManager.LoadScene("menu");
    }
    void alemaoo()
    {
        PlayerPrefs.SetFloat("linguaa", 12f);
        SceneManager.LoadScene("menu");
    }
    void gregoo()
    {
        PlayerPrefs.SetFloat("linguaa", 13f);
        SceneManager.LoadScene("menu");
    }
    void coreanoo()
    {
        PlayerPrefs.SetFloat("linguaa", 14f);
        SceneManager.LoadScene("menu");
    }


}
