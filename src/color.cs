using UnityEngine;

public class color : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Clicking a swatch makes its sprite colour the shared paint colour, and bumps the shared
    /// order counter.
    /// </summary>
    void OnMouseDown()
    {
        paint.currentColor = GetComponent<SpriteRenderer>().color;
        Debug.Log(paint.currentColor);
        paint.currentOrder++;
    }
}
