using UnityEngine;

public class andar : MonoBehaviour {

    public GameObject _button;
    private Botaoandar _component;
    public float speed=-5;
    
	// Use this for initialization
	void Start () {
        // _button must carry a Botaoandar, or every Update dereferences null.
        _component = _button.GetComponent<Botaoandar>();
	}
	
	// Update is called once per frame
	void Update () {
        // Moves along local x; with input 1 and speed -5, the object travels 5 units per second
        // toward negative x.
        transform.Translate(speed * _component.input * Time.deltaTime,0,0);
	}
}
