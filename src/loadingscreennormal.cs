/*
 * Sends the player to the furthest unlocked level: on start it reads "levell", which
 * colisaolombada writes at a finish, and loads the matching scene from cena1 through cena22.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class loadingscreennormal : MonoBehaviour
{

    private int level;
    
    /// <summary>
    /// Logs every frame for as long as this scene stays loaded, which happens when no branch in
    /// Start matches.
    /// </summary>
    void Update()
    {
        Debug.Log("LOADDDINNGGGG NOOORMAALL");
    }
    void Start()
    {
        // With the default 0, or any value outside 1 to 22, no scene is loaded and this loading
        // scene remains. Example: levell 14 loads cena14.
        level=PlayerPrefs.GetInt("levell",0);
        // The ifs are not chained with else, but at most one can match because level is read once;
        // LoadScene in single mode swaps scenes after this frame, so the rest of Start still runs.
        if(level==1){
            SceneManager.LoadScene("cena1");
        }
        if(level==2){
            SceneManager.LoadScene("cena2");
        }
                if(level==3){
            SceneManager.LoadScene("cena3");
        }
               if(level==4){
            SceneManager.LoadScene("cena4");
        }
               if(level==5){
            SceneManager.LoadScene("cena5");
        }
                if(level==6){
            SceneManager.LoadScene("cena6");
        }
                if(level==7){
            SceneManager.LoadScene("cena7");
        }
                if(level==8){
            SceneManager.LoadScene("cena8");
        }
                if(level==9){
            SceneManager.LoadScene("cena9");
        }
                if(level==10){
            SceneManager.LoadScene("cena10");
        }
                if(level==11){
            SceneManager.LoadScene("cena11");
        }
                if(level==12){
            SceneManager.LoadScene("cena12");
        }
                if(level==13){
            SceneManager.LoadScene("cena13");
        }
               if(level==14){
            SceneManager.LoadScene("cena14");
        }
                if(level==15){
            SceneManager.LoadScene("cena15");
        }
                if(level==16){
            SceneManager.LoadScene("cena16");
        }
                if(level==17){
            SceneManager.LoadScene("cena17");
        }
                if(level==18){
            SceneManager.LoadScene("cena18");
        }
                if(level==19){
            SceneManager.LoadScene("cena19");
        }
                if(level==20){
            SceneManager.LoadScene("cena20");
        }
                if(level==21){
            SceneManager.LoadScene("cena21");
        }
                  if(level==22){
            SceneManager.LoadScene("cena22");
        }
        

    }


}
