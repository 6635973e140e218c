using UnityEngine;

public class bulutAnim : MonoBehaviour {

    public Rigidbody2D cisim;

    public float bulutHiz = 4f;
	// Use this for initialization
	void Start () {
        Rigidbody2D rb = cisim.GetComponent<Rigidbody2D>();
        // Set once, in units per second: bulutHiz (4 by default) to the right, at any frame rate.
        cisim.velocity = Vector2.right * bulutHiz;
	}
}
