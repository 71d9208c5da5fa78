using UnityEngine;

public class coratual : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Copies the shared colour every frame, so this preview follows each new pick immediately.
        GetComponent<SpriteRenderer>().color = paint.currentColor;
    }
}
