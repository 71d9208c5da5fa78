using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the lose sprite and text once the car's fim flag is set. They stay on for the rest of the
/// scene.
/// </summary>
public class perderlombada : MonoBehaviour
{

    public Text textoperdeu;
    public GameObject andarlombada;
    public SpriteRenderer perder;
    // Start is called before the first frame update
    void Start()
    {
        textoperdeu.enabled=false;
       perder = gameObject.GetComponent<SpriteRenderer>();
      perder.enabled=false;

    }

    // Update is called once per frame
    void Update()
    {
        colisaolombada c = andarlombada.GetComponent<colisaolombada>();

        if(c.fim){
        perder.enabled=true;
        textoperdeu.enabled=true;
        }
    }
}
