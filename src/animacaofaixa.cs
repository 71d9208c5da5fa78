/*
 * Chooses the character's animator controller each frame from the rigidbody's gravityScale and the
 * andarfaixa speed, values that btbaixofaixa's methods set.
 */
using UnityEngine;

public class animacaofaixa : MonoBehaviour
{
    public RuntimeAnimatorController idle;
    public RuntimeAnimatorController andando;
    public RuntimeAnimatorController andandobaixo;
    public RuntimeAnimatorController andandocima;
    public GameObject btandarscript;
    public Rigidbody2D personagem;
    
    public bool ativacima;
    bool pressing = false;

    // Start is called before the first frame update
    void Start()
    {

        
    }

    // Update is called once per frame
    void Update()
    {
        andarfaixa btandar = btandarscript.GetComponent<andarfaixa>();
        if(personagem.gravityScale == 0f)
        {
            // Exact float matches hold because btbaixofaixa and andarfaixa assign these same
            // literals; a value matching no branch leaves the current controller unchanged.
            if(btandar.speed == -5f)
            {
                GetComponent<Animator>().runtimeAnimatorController = idle;
            }
            else if (btandar.speed == 0f)
            {
                GetComponent<Animator>().runtimeAnimatorController = andando;
            }
            
        }
        // gravityScale 0.5 comes from btbaixofaixa.btbaixo and -0.5 from btbaixofaixa.btcima.
        if(personagem.gravityScale == 0.5f)
        {
            GetComponent<Animator>().runtimeAnimatorController = andandobaixo;
        }
        if (personagem.gravityScale == -0.5f)
        {
            GetComponent<Animator>().runtimeAnimatorController = andandocima;
        }
    }
}
