using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Mute toggle stored in "volume". 2 means muted, while 1 or unset (0) plays sound, so the first
/// click on a fresh save mutes.
/// </summary>
public class mute : MonoBehaviour
{
  
public Button mutar;
    public int clique;
  
    public int volumee;
    Image icone;
    public Sprite mutado;
    public Sprite desmutado;
    // Start is called before the first frame update
void Start()
    {
        mutar.onClick.AddListener(volume);
        clique=PlayerPrefs.GetInt("volume",0);
        icone = GetComponent<Image>();
        
    }

    void volume()
    {clique=PlayerPrefs.GetInt("volume",0);
        if(clique != 2) // se o clique em 1 (ou 0, ainda sem valor) som ligado
        {
             PlayerPrefs.SetInt("volume",2);
             volumee=2;
        }
        else // senão som está mutado
        {
            PlayerPrefs.SetInt("volume",1);
            volumee=1;
        }
    }
  
    void Update()
     {

            
        // Applied every frame from prefs, so a change made in any scene takes effect at once.
        // pause also halts AudioSources.
        volumee=PlayerPrefs.GetInt("volume",0);
        Debug.Log("clique: "+clique);
        Debug.Log("volume: "+volumee);
           if(volumee == 2)
        {
            AudioListener.volume =0;
            AudioListener.pause=true;
            icone.sprite =mutado;
        }
        else
        {
            AudioListener.volume=1;
            AudioListener.pause=false;
            icone.sprite =desmutado;
        }
    }
    
}
