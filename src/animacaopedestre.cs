using UnityEngine;


public class animacaopedestre : MonoBehaviour
{
     public RuntimeAnimatorController idle;
    public RuntimeAnimatorController andando;
      public RuntimeAnimatorController olharcima;
      public GameObject btandarscript;
      public bool ativacima;
    private bool pressing;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
         Btandarpedestre c = btandarscript.GetComponent<Btandarpedestre>();
          // Only input exactly 1 counts as walking, and every other value shows idle. The
          // controller is reassigned every frame.
          if(c.input==1){
                      GetComponent<Animator>().runtimeAnimatorController=andando;
            }else{

                     GetComponent<Animator>().runtimeAnimatorController=idle;
            }
    }
}
