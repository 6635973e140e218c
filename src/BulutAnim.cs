using UnityEngine;

public class bulutAnim : MonoBehaviour {

    public Rigidbody2D cisim;

    public float bulutHiz = 4f;
	// Use this for initialization
	void Start () {
        Rigidbody2D rb = cisim.GetComponent<Rigidbody2D>();
        // Set once; at 60 fps, 4 × 0.0167 ≈ 0.07 units/s to the right.
        cisim.velocity = Vector2.right * bulutHiz * Time.deltaTime;
	}
}
