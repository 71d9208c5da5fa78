using UnityEngine;

/// <summary>
/// Swaps the speed sign sprite: 20 while the button is held (input 1), 40 otherwise.
/// </summary>
public class velocidade : MonoBehaviour
{
     public GameObject andar;
     public SpriteRenderer placavelocidade;
     public Sprite velocidade40;
    public Sprite velocidade20;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        btandarlombada c = andar.GetComponent<btandarlombada>();
        if(c.input<=1){
            Debug.Log("input"+c.input);
             placavelocidade.sprite=velocidade20;   
        }else{
             placavelocidade.sprite=velocidade40;
        }
    }
}
