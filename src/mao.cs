/*
 * Hides this object's sprite for about 3.5 seconds after anything enters its trigger, then shows
 * it again. setHitBox can copy one of two template collider shapes into the trigger, or clear it.
 */
using UnityEngine;

public class mao : MonoBehaviour
{
    public SpriteRenderer avancar;
   public PolygonCollider2D frame4;
    public PolygonCollider2D frame5;
    PolygonCollider2D[] colliders;
    PolygonCollider2D localCollider;
    public float tempo;
    private bool timer;
    public SpriteRenderer maoo;
    public enum hitBoxes
    {
        frame2box,
        frame3box,
        clear
    }

    void Update()
    {
        if(timer){
                                                tempo = tempo + Time.deltaTime;
               // The clamp keeps tempo between 0 and 4.5 s; the show branch resets it to 0 once it
               // reaches 3.5.
               tempo = Mathf.Clamp(tempo, 0, 4.5f);
              
                if(tempo<=3.5f){

                avancar = gameObject.GetComponent<SpriteRenderer>();
                avancar.enabled=false;
                }else if(tempo >= 3.5f)
                { 
                    avancar = gameObject.GetComponent<SpriteRenderer>();
                    avancar.enabled=true;

                    tempo=0;
                    timer=false;
                }
        }
    }
    void Start()
    {
        colliders = new PolygonCollider2D[] { frame4, frame5};
        localCollider = gameObject.AddComponent<PolygonCollider2D>();
        localCollider.isTrigger = true;
        // The added trigger starts with no shape until setHitBox copies one in.
        localCollider.pathCount = 0;
    }

    

    void OnTriggerEnter2D(Collider2D collision){

            timer=true;


        Debug.Log("Colidiumao");

    }

    public void setHitBox(hitBoxes val)
    {
        if (val != hitBoxes.clear)
        {
            // The enum's integer value indexes colliders: frame2box copies frame4's first path and
            // frame3box copies frame5's.
            localCollider.SetPath(0, colliders[(int)val].GetPath(0));
        }
        else
        {
            localCollider.pathCount = 0;
        }
    }
}
