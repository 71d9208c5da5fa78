using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the win sprite and text once the car has arrived.
/// </summary>
public class ganhoulombada : MonoBehaviour
{


public Text textoganhou;
public GameObject carro;
 public SpriteRenderer ganhar;

    // Start is called before the first frame update
    void Start()
    {
        textoganhou.enabled=false;
         ganhar = gameObject.GetComponent<SpriteRenderer>();
        ganhar.enabled=false;
      
    }

    // Update is called once per frame
    void Update()
    {
       colisaolombada c = carro.GetComponent<colisaolombada>();
       // This is checked every frame and nothing hides them again, so they stay until the scene
       // reloads.
       if(c.chegou){
             textoganhou.enabled=true;
          ganhar = gameObject.GetComponent<SpriteRenderer>();
        ganhar.enabled=true;
       }
    }
}
