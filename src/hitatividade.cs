/*
 * Gives its object two trigger colliders at start, one polygon and one box, and logs "hit"
 * whenever another 2D collider enters them.
 */
using UnityEngine;

public class hitatividade : MonoBehaviour {

    private PolygonCollider2D[] colliders;
    private PolygonCollider2D localCollider;

	public PolygonCollider2D frame2;
	public PolygonCollider2D frame3;

	private BoxCollider2D carro;
	void Start () {
		colliders = new PolygonCollider2D[] {frame2, frame3};
		localCollider = gameObject.AddComponent<PolygonCollider2D>();
		carro = gameObject.AddComponent<BoxCollider2D>();

		carro.isTrigger = true;
		localCollider.isTrigger = true;
	}
	void Update () {

	}
	private void OnTriggerEnter2D(Collider2D collision) {
		Debug.Log("hit");
	}
}
