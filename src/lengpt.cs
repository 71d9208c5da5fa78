/*
 * Language picker. Start wires each of the fourteen buttons to a handler that saves a numeric
 * language code as a float under the key linguaa and then loads the menu scene. Any scene that
 * reads linguaa picks up the choice.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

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
    /// Update only logs this value, and nothing in this class assigns it, so it keeps whatever
    /// value the Inspector gives it.
    /// </summary>
    public float lingua;

    // Start is called before the first frame update
    void Start()
    {
        // Codes follow the order of the listeners: ptbr stores 1, enus 2, and so on up to coreano,
        // which stores 14.
        ptbr.onClick.AddListener(portugues);
        enus.onClick.AddListener(ingles);
        russo.onClick.AddListener(russoo);
        espanhol.onClick.AddListener(espanholl);
        japones.onClick.AddListener(japoness);
        chines.onClick.AddListener(chiness);
        indonesio.onClick.AddListener(indonesioo);
        frances.onClick.AddListener(francess);
        hindi.onClick.AddListener(hindii);
        italiano.onClick.AddListener(italianoo);
        arabe.onClick.AddListener(arabee);
        alemao.onClick.AddListener(alemaoo);
        grego.onClick.AddListener(gregoo);
        coreano.onClick.AddListener(coreanoo);
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log("lingua: " + lingua);
    }

    void portugues()
    {
        Debug.Log("cliquept");
        // The code is saved as a float, so it must be read back as a float. The scene load
        // straight after the save ends this scene.
        PlayerPrefs.SetFloat("linguaa", 1f);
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
