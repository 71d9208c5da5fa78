using UnityEngine;

public class dotcontrol : MonoBehaviour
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
    /// Paints this dot with the shared colour. Before any swatch is picked, that colour is the
    /// default Color value.
    /// </summary>
    void OnMouseDown()
    {
        GetComponent<SpriteRenderer>().color = paint.currentColor;
        Debug.Log("clique");
    }
}
