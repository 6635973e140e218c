/*
 * Scene switcher: each public method loads one scene by name, for UI buttons to call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButonGecis : MonoBehaviour {

    public void oyunaGit()
    {
        SceneManager.LoadScene("Game");
    }

    public void anaMenuGit()
    {
        SceneManager.LoadScene("Menu");
    }

    public void marketGit()
    {
        SceneManager.LoadScene("Market");
    }

    public void paylasGİt()
    {
        SceneManager.LoadScene("ShareScene");
    }

}
