/*
 * Picks the Animator controller each frame from the andarrampa on btandarscript. An exact speed of
 * -5, the untouched default, selects idle. Any other value, including 0 after Btandarrampa stops
 * it, selects andando.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class animacaorampa : MonoBehaviour
{
    

    public RuntimeAnimatorController idle;
    public RuntimeAnimatorController andando;
    public RuntimeAnimatorController olharcima;

    public GameObject btandarscript;

    public bool ativacima = false;


    bool pressing = false;

    void Start()
    {
    }

    void Update()
    {
        andarrampa ativar = btandarscript.GetComponent<andarrampa>();

        // Exact float equality works here because speed is only ever assigned whole values such as
        // -5 or 0.
        if(ativar.speed == -5)
        {

            GetComponent <Animator>().runtimeAnimatorController = idle;

        }
        else
        {

            GetComponent <Animator>().runtimeAnimatorController = andando;

        }

    }
}
