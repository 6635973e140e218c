/*
 * Runs obstacle and cloud spawning for a round. Start builds fixed pools of each, parked at
 * (-200,-200) with gravity-free bodies moving up. Update moves the next pooled object to a random
 * spot on a timer. oyunbitti, called by BallControl on a crash, halts the obstacles, saves coins
 * and stops spawning.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameControl : MonoBehaviour {

    /// <summary>
    /// Static coin total shared with BallControl. It is loaded in Start and saved in oyunbitti.
    /// </summary>
    public static int moneyAmount;

    public GameObject engel;
    public float speed = 5f;
    public float engelSure = 2f;
    /// <summary>
    /// Reused round-robin; no objects are created after Start.
    /// </summary>
    GameObject[] engeller;

    float degisimZaman;
    public int kacAdetEngel = 3;
    int sayac;
    bool oyunDevam = true;

    public GameObject bulutBir;
    public float bulutSure = 2f;
    GameObject[] bulutlar;

    float degisimZamanBulut;
    public int kacAdetBulut = 3;
    int sayacBulut;

    bool time = true;

    public GameObject pause_Panel;
    // Use this for initialization
    void Start () {

        moneyAmount = PlayerPrefs.GetInt("MoneyAmount");

        engeller = new GameObject[kacAdetEngel];
		for(int i = 0 ; i<engeller.Length;i++)
        {
            engeller[i] = Instantiate(engel,new Vector2(-200,-200), Quaternion.identity);
            Rigidbody2D hiz = engeller[i].AddComponent<Rigidbody2D>();
            hiz.gravityScale = 0;
            // Straight up at speed, 5 units/s by default; clouds get the same speed.
            hiz.velocity = new Vector2(0,speed);
        }

        bulutlar = new GameObject[kacAdetBulut];
        for(int i = 0; i<bulutlar.Length;i++)
        {
            bulutlar[i] = Instantiate(bulutBir,new Vector2(-200,-200), Quaternion.identity);
            Rigidbody2D hiz = bulutlar[i].AddComponent<Rigidbody2D>();
            hiz.gravityScale = 0;
            hiz.velocity = new Vector2(0,speed);
        }

        pause_Panel.SetActive(false);
    }
	
	// Update is called once per frame
	void Update ()
    {
        
        if(oyunDevam)
        {
            degisimZaman = degisimZaman + Time.deltaTime;
            // With engelSure at 2, an obstacle jumps to x between 8.2 and 11.3 and y = 4 about
            // every 2 seconds. With 3 in the pool, each obstacle is reused about every 6 seconds.
            if(degisimZaman > engelSure)
            {
                degisimZaman = 0;
                float xEkseni = Random.Range(8.2f,11.3f);
                engeller[sayac].transform.position = new Vector3(xEkseni,4);
                sayac++;

                if(sayac >= engeller.Length)
                {
                    sayac = 0;
                }
            }

        

            degisimZamanBulut = degisimZamanBulut + Time.deltaTime;
            if(degisimZamanBulut > bulutSure)
            {
                degisimZamanBulut = 0;
                float xEkseni = Random.Range(13f,13.5f);
                bulutlar[sayacBulut].transform.position = new Vector3(xEkseni,5);
                sayacBulut++;

                if(sayacBulut >= bulutlar.Length)
                {
                    sayacBulut = 0;
                }
            }
        }
		

	}

    public void oyunbitti()
    {
        for(int i = 0 ; i<engeller.Length; i++)
        {
            // Only obstacles are stopped; clouds keep their velocity.
            engeller[i].GetComponent<Rigidbody2D>().velocity = Vector2.zero;
            PlayerPrefs.SetInt("MoneyAmount",moneyAmount);
        }
     
        oyunDevam = false;
    }




#region Pause_Button
    /// <summary>
    /// Toggles between paused (timeScale 0, panel shown) and running; time records which state is
    /// current.
    /// </summary>
    public void Pause_Button()
    {
        if (time == true)
        {
            time = false;
            Time.timeScale = 0;
            pause_Panel.SetActive(true);

        }
        else
        {
            time = true;
            Time.timeScale = 1;
            pause_Panel.SetActive(false);
        }
    }

    public void Play_Button()
    {
        time = true;
        Time.timeScale = 1;
        pause_Panel.SetActive(false);
    }

    public void Home_Button()
    {
        // The new scene loads after this frame, so the timeScale reset below still runs and the
        // next scene starts unpaused.
        SceneManager.LoadScene("Menu");
        time = true;
        Time.timeScale = 1;
    }

    public void Market_Button()
    {
        SceneManager.LoadScene("Market");
        time = true;
        Time.timeScale = 1;
    }
#endregion
}
