using UnityEngine;

public class basBulut : MonoBehaviour {
    public Rigidbody2D cisim;

    float bulutHiz = 130f;

	// Use this for initialization
	void Start () {
        Rigidbody2D rb = cisim.GetComponent<Rigidbody2D>();
        // Set once, using the first frame's deltaTime: 130 × 0.02 gives 2.6 units/s upward.
        cisim.velocity = Vector2.up * bulutHiz * Time.deltaTime;
        
    }
}
