using UnityEngine;

public class paint : MonoBehaviour
{
    public Transform baseDot;
    public KeyCode mouseLeft;
    /// <summary>
    /// These static fields are shared by every script that reads them, not stored per instance. The
    /// order counter starts at 0 and only ever increases.
    /// </summary>
    public static string toolType;
    public static Color currentColor;
    public static int currentOrder = 0;
    public static bool semanuncio;



    

    // Start is called before the first frame update
    void Start()
    {
        semanuncio = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
