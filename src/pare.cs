/*
 * Shows this object's sprite for a few seconds after anything enters its trigger, then hides it
 * again; setHitBox copies one of two template shapes into the trigger or clears it.
 */
using UnityEngine;

public class pare : MonoBehaviour
{

    public SpriteRenderer parar;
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
               // Timeline after a trigger: up to 2 s the sprite is shown, between 2 and 3.5 s
               // nothing changes so it stays shown, and at 3.5 s it is hidden and the timer stops
               // with tempo back at 0.
               tempo = Mathf.Clamp(tempo, 0, 4.5f);
              
                if(tempo<=2){

                parar = gameObject.GetComponent<SpriteRenderer>();
                parar.enabled=true;
                }else if(tempo >= 3.5f)
                { 
                     parar = gameObject.GetComponent<SpriteRenderer>();
                parar.enabled=false;

                    tempo=0;
                    timer=false;
                }
        }
    }
    void Start()
    {
         // Hidden at start, so it appears only after a trigger.
         parar = gameObject.GetComponent<SpriteRenderer>();
            parar.enabled=false;

        colliders = new PolygonCollider2D[] { frame4, frame5};
        localCollider = gameObject.AddComponent<PolygonCollider2D>();
        localCollider.isTrigger = true;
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
            // frame2box copies frame4's first path and frame3box copies frame5's; clear drops
            // every path.
            localCollider.SetPath(0, colliders[(int)val].GetPath(0));
        }
        else
        {
            localCollider.pathCount = 0;
        }
    }
}
