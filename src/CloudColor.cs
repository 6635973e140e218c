/*
 * Recolours this cloud from the score saved under "puanKayit", polled every frame: black at 25 and
 * white again at 35. At 50 and 60 it sets the camera background instead, to black and then white.
 */
using UnityEngine;

public class CloudColor : MonoBehaviour {

	// Use this for initialization
	void Start () {
        gameObject.GetComponent<Renderer>().material.color = Color.white;
    }
	
	// Update is called once per frame
	void Update ()
    {
        int puan = PlayerPrefs.GetInt("puanKayit");

        if (puan == 25)
        {
            gameObject.GetComponent<Renderer>().material.color = Color.black;
        }

        if (puan == 35)
        {
            gameObject.GetComponent<Renderer>().material.color = Color.white;
        }

        if (puan == 50)
        {
            Camera.main.GetComponent<Camera>().backgroundColor = Color.black;
        }

        if (puan == 60)
        {
            Camera.main.GetComponent<Camera>().backgroundColor = Color.white;
        }

    }
}
