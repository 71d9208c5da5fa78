using UnityEngine;

/// <summary>
/// Scrolls at a fixed rate with no input; other scripts stop it by setting speed to 0.
/// </summary>
public class andarfaixa : MonoBehaviour
{
    public GameObject _button;
    public float speed = -5f;
    
    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        // At -5 this moves 5 units per second toward negative x.
        transform.Translate(speed * Time.deltaTime, 0f, 0f);
    }
    
}
