/*
 * Swaps between the car and pedestrian canvases. Before each swap it puts the signal being hidden
 * into the stopped state that its auto sets on a second press.
 */
using UnityEngine;
using UnityEngine.UI;
public class canvas: MonoBehaviour
{
    public Canvas carro, pedestre;
    public GameObject auto1,auto2;
    public void carroo(){
          automatico c = auto1.GetComponent<automatico>();
          c.tempo=0;
          c.somauto.Stop();
          c.timer=false;
          // With clique at 2, the next auto call wraps to 1 and starts the cycle again.
          c.clique=2;
          c.botao.sprite = c.iconevermelho;
        carro.gameObject.SetActive(false);
        pedestre.gameObject.SetActive(true);
    }public void pedestree(){
        automatico2 c = auto2.GetComponent<automatico2>();
          c.tempo=0;
          c.somauto.Stop();
          c.timer=false;
          c.clique=2;
          c.botao.sprite = c.iconevermelho;
        carro.gameObject.SetActive(true);
        pedestre.gameObject.SetActive(false);
    }
}
