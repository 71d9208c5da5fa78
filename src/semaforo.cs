/*
 * Drives a sprite traffic light from a seconds timer. The timer advances only while the colisao on
 * carro has semaforo set, and otherwise holds. The light shows yellow up to 1, red from 1 and
 * green from 5, then resets at 11. The collider obstaculo11 follows the same timer.
 */
using UnityEngine;
 
public class semaforo : MonoBehaviour
{
    public Sprite vermelho, amarelo, verde;
    
    private SpriteRenderer spriterender;
    // Atribuios
    public GameObject carro;
    public PolygonCollider2D obstaculo11;
    
    public float temposemaforo=0;
 
    void Start() {
        // Although Start turns the collider off, the first Update, with the timer at 0, turns it
        // back on.
        obstaculo11.enabled = false;

        spriterender = GetComponent<SpriteRenderer>();;
    }
 
    

     void Update()
    {  Debug.Log("temposemaforo"+ temposemaforo);
     colisao c = carro.GetComponent<colisao>();
        if (c.semaforo) {
        
            temposemaforo += Time.deltaTime;
            // The clamp to 11 lets the reset below catch the timer. The frame that resets it still
            // shows green.
            temposemaforo = Mathf.Clamp(temposemaforo , 0 , 11);
      
    }
        
        if(temposemaforo<=1){
        
        spriterender.sprite = amarelo;
    }        
     if(temposemaforo>=1){
        
        spriterender.sprite = vermelho;
    }
        if(temposemaforo>=5){
        spriterender.sprite = verde;

    }
     
    if(temposemaforo>=11){
    temposemaforo = 0;}

    // The obstacle is on until green and off from 5 on, as the sprite turns green.
    if (temposemaforo <= 5) {
        obstaculo11.enabled = true;
    } 
    if (temposemaforo >= 5) {
        obstaculo11.enabled = false;
    }
    }
    
}
