using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Loading scene that immediately replaces itself with "atividade1".
/// </summary>
public class loadingatividade : MonoBehaviour
{


    // Start is called before the first frame update
    void Start()
    {
       SceneManager.LoadScene("atividade1");
    }
    
}
