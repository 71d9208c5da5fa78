using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Loading scene that immediately replaces itself with "atividade2".
/// </summary>
public class loadingatividade2 : MonoBehaviour
{


    // Start is called before the first frame update
    void Start()
    {
       SceneManager.LoadScene("atividade2");
    }
    
}
