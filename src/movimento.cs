using UnityEngine;

public class movimento : MonoBehaviour
{
   // declara o material atual
   private Material materialAtual;

   public float velocidade;
   public float offset;   


    // é executado no inicio 
    void Start()
      {
         // colocando o material atual no script para ser acessado 
         materialAtual = GetComponent<Renderer>().material;
       
      }
   
   /// <summary>
   /// Runs on physics steps, so scroll speed follows the fixed timestep rather than frame rate.
   /// </summary>
   void FixedUpdate()
   {

   offset = offset + 0.001f; // aqui que declara a velocidade
   // Example: velocidade 2 after 50 steps gives offset 0.05 and a texture offset of 0.1.
   materialAtual.SetTextureOffset("_MainTex", new Vector2(offset*velocidade, 0)); // a velocidade precisa estar aqui também
   }

}
