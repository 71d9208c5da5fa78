/*
 * Loads the level scene named by "leveltemp". colisaolombada sets that key to N+1 on reaching
 * finish tag chegadaN, so after a win this screen carries the player into the next scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class loadingscreentemp : MonoBehaviour
{

    private int leveltemp;
    
    void Update()
    {
        Debug.Log("LOADDDINNGGGG TEMPPPPP");
        Debug.Log("leveltemppppppp:"+leveltemp);
    }
    void Start()
    {
        
        // The default 0 and any unmatched value load nothing, leaving this scene running with the
        // Update logs each frame.
        leveltemp=PlayerPrefs.GetInt("leveltemp",0);
        // Example: finishing at chegada12 stores 13, so the cena13 branch below is the one that
        // loads.
        if(leveltemp==1){
            SceneManager.LoadScene("cena1");
        }
        if(leveltemp==2){
            SceneManager.LoadScene("cena2");
        }
                if(leveltemp==3){
            SceneManager.LoadScene("cena3");
        }
               if(leveltemp==4){
            SceneManager.LoadScene("cena4");
        }
               if(leveltemp==5){
            SceneManager.LoadScene("cena5");
        }
                if(leveltemp==6){
            SceneManager.LoadScene("cena6");
        }
                  if(leveltemp==7){
            SceneManager.LoadScene("cena7");
        }
                  if(leveltemp==8){
            SceneManager.LoadScene("cena8");
        }
                  if(leveltemp==9){
            SceneManager.LoadScene("cena9");
        }
                  if(leveltemp==10){
            SceneManager.LoadScene("cena10");
        }
                  if(leveltemp==11){
            SceneManager.LoadScene("cena11");
        }
                  if(leveltemp==12){
            SceneManager.LoadScene("cena12");
        }
                  if(leveltemp==13){
            SceneManager.LoadScene("cena13");
        }
                  if(leveltemp==14){
            SceneManager.LoadScene("cena14");
        }
                  if(leveltemp==15){
            SceneManager.LoadScene("cena15");
        }
                  if(leveltemp==16){
            SceneManager.LoadScene("cena16");
        }
                  if(leveltemp==17){
            SceneManager.LoadScene("cena17");
        }
                  if(leveltemp==18){
            SceneManager.LoadScene("cena18");
        }
                  if(leveltemp==19){
            SceneManager.LoadScene("cena19");
        }
                  if(leveltemp==20){
            SceneManager.LoadScene("cena20");
        }
                  if(leveltemp==21){
            SceneManager.LoadScene("cena21");
        }
                  if(leveltemp==22){
            SceneManager.LoadScene("cena22");
        }
                  // 23 comes right after the last cena scene handled here and leads to the "fim"
                  // scene instead.
                  if(leveltemp==23){
            SceneManager.LoadScene("fim");
        }

    }

   
}
