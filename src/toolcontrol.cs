using UnityEngine;

public class toolcontrol : MonoBehaviour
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
    /// Selects a tool by the clicked object's name; any other name changes nothing. OnMouseDown
    /// needs a collider on this object.
    /// </summary>
    void OnMouseDown()
    {
        if (this.gameObject.name == "borracha")
        {
            paint.toolType = "eraser";
            Debug.Log("eraser");
        }
        if (this.gameObject.name == "pincel")
        {
            // The stored value is spelled "pencel" while the log says "pencil"; the value is the
            // one other code compares against.
            paint.toolType = "pencel";
            Debug.Log("pencil");
        }
    }
}
