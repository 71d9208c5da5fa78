/*
 * Runs a red, yellow and green light on UI images, switched on and off by a button through auto.
 * While timer is set, Update adds 0.1 to tempo each frame and shows the light for the band tempo
 * is in, wrapping at 49. auto alternates between running with the sound playing and stopped with
 * green showing.
 */
using UnityEngine;
 
public class automatico : MonoBehaviour
{
    public float tempo;
    public bool timer;
    public int clique;
    public Sprite iconeverde, iconevermelho;
    public UnityEngine.UI.Image botao, vermelho, amarelo, verde;
    public AudioSource somauto;

    // Update is called once per frame
    public void Update()
    {if(timer==false)tempo=0;
  else if(timer){tempo+=0.1f;}
  
    // The three checks run in order with no else, so at tempo 30 all of them match and the last,
    // red, is what stays shown.
    if(tempo>=1){
         vermelho.gameObject.SetActive(false);
         verde.gameObject.SetActive(true);
         amarelo.gameObject.SetActive(false);
    }
    
    if(tempo>=21){
       vermelho.gameObject.SetActive(false);
         verde.gameObject.SetActive(false);
         amarelo.gameObject.SetActive(true); 
    }
       if(tempo>=29){
       vermelho.gameObject.SetActive(true);
         verde.gameObject.SetActive(false);
         amarelo.gameObject.SetActive(false); 
    }
    if(tempo>=49)tempo=0;
    }
    public void auto(){
        clique +=1;
         if(clique>2)clique=1;
        if(clique==2) {  somauto.Stop();
            
            botao.sprite = iconevermelho;
            timer=false;
 vermelho.gameObject.SetActive(false);
         verde.gameObject.SetActive(true);
         amarelo.gameObject.SetActive(false);
        
        } if(clique==1){botao.sprite = iconeverde;
            somauto.Play();
             timer=true;
        }
        
    }
}
