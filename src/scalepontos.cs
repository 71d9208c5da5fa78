/*
 * Holds a telaperdeu reference and private sizing fields. Start and Update are empty.
 */
using UnityEngine;
 
public class scalepontos: MonoBehaviour
{
    // Atribuios

    public GameObject telaperdeu;
    float maxSize=0.02f;
    float growFactor=0.5f;
    float waitTime;
    int vez;
 
    void Start() {
    }

    void Update() {
    }
 
}
