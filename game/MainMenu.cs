/*
 * Loads the CharacterSelection scene on play, or quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    public void PlayGame(){
        SceneManager.LoadScene("CharacterSelection");
    }

    public void QuitGame(){
        Application.Quit();
    }
}
