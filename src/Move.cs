using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scrolls the texture by shifting its x offset each frame.
/// </summary>
public class Move : MonoBehaviour
{
     private Material materialAtual;
    private float velocidade;
    private float offset;
   public Button teste;
    // Start is called before the first frame update
    void Start()
    {
        materialAtual = GetComponent<Renderer>().material;


        // A click also runs Update, adding one extra scroll step per click.
        teste.onClick.AddListener(Update);
    }

    // Update is called once per frame
    void Update()
    {
      // velocidade is reset to 0.1 each frame, so any other value lasts only until the next
      // Update.
      velocidade=0.1f;

   // Example: after 100 frames offset is 1.0 and the texture offset is 0.1.
   offset = offset + 0.01f; // aqui que declara a velocidade
        materialAtual.SetTextureOffset("_MainTex", new Vector2(offset*velocidade, 0));
    }

    void TaskOnClick()
    {
        velocidade=0f;
    }
}
