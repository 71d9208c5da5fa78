/*
 * Reloads the pedestrian level named by "leveltemppedestre" by loading pedestre1 through
 * pedestre8; values outside 1 to 8, including the default 0, leave this scene in place.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class loadingscreenpedtremp : MonoBehaviour
{

    private int leveltemp;
    
    void Update()
    {
        Debug.Log("LOADDDINNGGGG TEMPPPPP");
        // Shows the value read in Start, which helps when the scene does not change because no
        // branch matched.
        Debug.Log("leveltemppppppp:"+leveltemp);
    }
    void Start()
    {
        
        leveltemp=PlayerPrefs.GetInt("leveltemppedestre",0);
        if(leveltemp==1){
            SceneManager.LoadScene("pedestre1");
        }
        if(leveltemp==2){
            SceneManager.LoadScene("pedestre2");
        }
                if(leveltemp==3){
            SceneManager.LoadScene("pedestre3");
        }
               if(leveltemp==4){
            SceneManager.LoadScene("pedestre4");
        }
               if(leveltemp==5){
            SceneManager.LoadScene("pedestre5");
        }
                if(leveltemp==6){
            SceneManager.LoadScene("pedestre6");
        }
                  if(leveltemp==7){
            SceneManager.LoadScene("pedestre7");
        }
                  if(leveltemp==8){
            SceneManager.LoadScene("pedestre8");
        }
        

    }

   
}
