/*
 * Detects the device language once and saves a numeric code for it under "linguaa" as a float, so
 * readers must use GetFloat. The "pegoulingua" flag guards this: it starts at 0, is set to 2 after
 * the first pass, and later launches go straight to the log in the else branch.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class linguasistema : MonoBehaviour
{
    private int pegou;
    // Start is called before the first frame update
    void Start()
    {
      
        pegou=PlayerPrefs.GetInt("pegoulingua",0);
        // Both 0 and 1 run detection; on a fresh install GetInt returns the default 0.
        if(pegou<=1){
             Debug.Log("pegou lingua");
            // 1 - PORTUGUES
            if(Application.systemLanguage==SystemLanguage.Portuguese){
        
        PlayerPrefs.SetFloat("linguaa",1);
    }
    // 2 - INGLÊS
    if(Application.systemLanguage==SystemLanguage.English){
        // A language matched by no branch leaves "linguaa" as it was, which on a first launch
        // means unset; no branch writes code 9.
        PlayerPrefs.SetFloat("linguaa",2);
    }
       //3 - RUSSO
           if(Application.systemLanguage==SystemLanguage.Russian){
        
        PlayerPrefs.SetFloat("linguaa",3);
    }
           

    
    //4 - ESPANHOL
    if(Application.systemLanguage==SystemLanguage.Spanish){
        
        PlayerPrefs.SetFloat("linguaa",4);
    }

    //5 - JAPONES
    if(Application.systemLanguage==SystemLanguage.Japanese){
        
        PlayerPrefs.SetFloat("linguaa",5);
    }

    //6 - CHINES
    // Devices report Chinese by its script, simplified or traditional; both get code 6.
    if(Application.systemLanguage==SystemLanguage.Chinese || Application.systemLanguage==SystemLanguage.ChineseSimplified
        || Application.systemLanguage==SystemLanguage.ChineseTraditional){
        
        PlayerPrefs.SetFloat("linguaa",6);
    }


    //7 - INDONESIO
    if(Application.systemLanguage==SystemLanguage.Indonesian){
        
        PlayerPrefs.SetFloat("linguaa",7);
    }

    //8 - FRANCES
    if(Application.systemLanguage==SystemLanguage.French){

        PlayerPrefs.SetFloat("linguaa",8);
    }

    //10 - ITALIANO
    if(Application.systemLanguage==SystemLanguage.Italian){

        PlayerPrefs.SetFloat("linguaa",10);
    }

    //11 - ARABE
    if(Application.systemLanguage==SystemLanguage.Arabic){

        PlayerPrefs.SetFloat("linguaa",11);
    }

    //12 - ALEMAO
    if(Application.systemLanguage==SystemLanguage.German){

        PlayerPrefs.SetFloat("linguaa",12);
    }

    //13 - GREGO
    if(Application.systemLanguage==SystemLanguage.Greek){

        PlayerPrefs.SetFloat("linguaa",13);
    }

    //14 - COREANO
    if(Application.systemLanguage==SystemLanguage.Korean){

        PlayerPrefs.SetFloat("linguaa",14);
    }

    //42 - DESCONHECIDO TRATAR COMO INGLÊS
    if(Application.systemLanguage==SystemLanguage.Unknown){

        PlayerPrefs.SetFloat("linguaa",2);
    }

    // Written even when no language matched, so an unlisted language is not retried on later
    // launches.
    PlayerPrefs.SetInt("pegoulingua",2);

        }
    
    else if(pegou>=2){
        Debug.Log("nao pegou lingua");
    }
    }
    }
