/*
 * Two-light form of the click cycle. Each press plays sompassa and alternates clique between 1,
 * showing red, and 2, showing green.
 */
using UnityEngine;
using UnityEngine.UI;
public class semaforoatividade2: MonoBehaviour
{ public int clique;
    public UnityEngine.UI.Image vermelho,  verde;
    public AudioSource sompassa;
    
    public void cliquesemaforo()
    {
      clique+=1;
      // A value above 2 wraps to 1 before the checks.
      if(clique>2)clique=1;
       if(clique==1){
           sompassa.Play();
           vermelho.gameObject.SetActive(true);
         verde.gameObject.SetActive(false);
       
       } else if(clique==2){
             sompassa.Play();
           vermelho.gameObject.SetActive(false);
         verde.gameObject.SetActive(true);
         
       }
    }
}
