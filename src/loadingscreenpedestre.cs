/*
 * Loads the pedestrian scene for the level saved under "levelpedestre", pedestre1 through
 * pedestre8; any other value, including the default 0, loads nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class loadingscreenpedestre : MonoBehaviour
{

    private int level;
    
    /// <summary>
    /// Logs each frame while this scene stays up; the message text is the same as in
    /// loadingscreennormal.
    /// </summary>
    void Update()
    {
        Debug.Log("LOADDDINNGGGG NOOORMAALL");
    }
    void Start()
    {
        level=PlayerPrefs.GetInt("levelpedestre",0);
        if(level==1){
            SceneManager.LoadScene("pedestre1");
        }
        if(level==2){
            SceneManager.LoadScene("pedestre2");
        }
                if(level==3){
            SceneManager.LoadScene("pedestre3");
        }
               if(level==4){
            SceneManager.LoadScene("pedestre4");
        }
               if(level==5){
            SceneManager.LoadScene("pedestre5");
        }
                if(level==6){
            SceneManager.LoadScene("pedestre6");
        }
                if(level==7){
            SceneManager.LoadScene("pedestre7");
        }
                if(level==8){
            SceneManager.LoadScene("pedestre8");
        }


    }


}
