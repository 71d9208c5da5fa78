/*
 * Start launches a coroutine that pulses this object's scale forever. It grows every axis by
 * growFactor per second until x reaches maxSize, waits waitTime, shrinks until x is at most 1, and
 * waits again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
 
public class scale: MonoBehaviour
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
            // Growth is not clamped, so x can pass maxSize by up to one frame's step before the
            // loop stops.
            while (maxSize > transform.localScale.x){
                timer += Time.deltaTime;
 
                transform.localScale += new Vector3(1f, 1f, 1f) * Time.deltaTime * growFactor;

                yield return null;
            }
             
            
            yield return new WaitForSeconds(waitTime);

            timer = 0;
 

            while (1f < transform.localScale.x){
                timer += Time.deltaTime;
 
                transform.localScale -= new Vector3(1f, 1f, 1f) * Time.deltaTime * growFactor;

                yield return null;
            }
 
            timer = 0;

            yield return new WaitForSeconds(waitTime);
        }


       
    }
}
