using UnityEngine;

public class basBulut : MonoBehaviour {
    public Rigidbody2D cisim;

    float bulutHiz = 2.6f;

	// Use this for initialization
	void Start () {
        Rigidbody2D rb = cisim.GetComponent<Rigidbody2D>();
        // Set once, in units per second: 2.6 upward, whatever the frame rate.
        cisim.velocity = Vector2.up * bulutHiz;
        
    }
}
