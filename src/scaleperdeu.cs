/*
 * Runs the same endless scale pulse as scale. Here each step is 93 times larger per second, and
 * the shrink phase stops once x is at most 93, so the object swings between about 93 and maxSize.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
 
public class scaleperdeu : MonoBehaviour
{
    // Atribuios
    public float maxSize;
    public float growFactor;  
    public float waitTime;
 
    void Start() {
        StartCoroutine(Scale());
    }
 
    IEnumerator Scale() {
         
        float timer = 0;

        while (true) {
            while (maxSize > transform.localScale.x){
                timer += Time.deltaTime;
 
                // Example: with growFactor 0.5 at 60 frames per second, each frame adds 93 × 0.5 /
                // 60, about 0.775, to every axis.
                transform.localScale += new Vector3(93f, 93f, 93f) * Time.deltaTime * growFactor;

                yield return null;
            }
             
            
            yield return new WaitForSeconds(waitTime);

            timer = 0;
 

            while (93f < transform.localScale.x){
                timer += Time.deltaTime;
 
                transform.localScale -= new Vector3(93f, 93f, 93f) * Time.deltaTime * growFactor;

                yield return null;
            }
 
            timer = 0;

            yield return new WaitForSeconds(waitTime);
        }


       
    }
}
