/*
 * Each button press moves clique through 1, 2 and 3 and back to 1, plays sompassa, and shows only
 * red, then only yellow, then only green.
 */
using UnityEngine;
using UnityEngine.UI;
public class semaforoatividade: MonoBehaviour
{ public int clique;
    public UnityEngine.UI.Image vermelho, amarelo, verde;
    public AudioSource sompassa;
    
    public void cliquesemaforo()
    {
      clique+=1;
      // From the default of 0 the first press lands on 1, red. Any value above 3 wraps to 1 before
      // the checks.
      if(clique>3)clique=1;
       if(clique==1){
           sompassa.Play();
           vermelho.gameObject.SetActive(true);
         verde.gameObject.SetActive(false);
         amarelo.gameObject.SetActive(false); 
       
       } else if(clique==2){
             sompassa.Play();
           vermelho.gameObject.SetActive(false);
         verde.gameObject.SetActive(false);
         amarelo.gameObject.SetActive(true); 
       }else if(clique==3){
         sompassa.Play();
           vermelho.gameObject.SetActive(false);
         verde.gameObject.SetActive(true);
         amarelo.gameObject.SetActive(false); 
       }
    }
}
