/*
 * Two-light form of the same button-driven signal. While timer is set, Update adds 0.1 to tempo
 * each frame, shows green from 1 and red from 21, and wraps to 0 at 41. auto alternates between
 * running with sound and stopped on green.
 */
using UnityEngine;
 
public class automatico2 : MonoBehaviour
{
    public float tempo;
    public bool timer;
    public int clique;
    public Sprite iconeverde, iconevermelho;
    public UnityEngine.UI.Image botao, vermelho,  verde;
    public AudioSource somauto;

    // Update is called once per frame
    public void Update()
    {if(timer==false)tempo=0;
  else if(timer){tempo+=0.1f;}
  
    if(tempo>=1){
         vermelho.gameObject.SetActive(false);
         verde.gameObject.SetActive(true);
         
    }
    
    if(tempo>=21){
       vermelho.gameObject.SetActive(true);
         verde.gameObject.SetActive(false);
         
    }
       
    if(tempo>=41)tempo=0;
    }
    public void auto(){
        // Starting from 0, clique cycles 1, 2, 1, so odd presses start the cycle and even presses
        // stop it.
        clique +=1;
         if(clique>2)clique=1;
        if(clique==2) {             somauto.Stop();
            botao.sprite = iconevermelho;
            timer=false;
               vermelho.gameObject.SetActive(false);
         verde.gameObject.SetActive(true);
        
        } if(clique==1){ 
            botao.sprite = iconeverde;
            somauto.Play();
            timer=true;
        }
        
    }
}
