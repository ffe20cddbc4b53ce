using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CreditsScreen : MonoBehaviour
{
    [SerializeField] public GameObject Credits;
    [SerializeField] public GameObject MainMenu;
    /// <summary>
    /// Hides the credits panel and shows the main menu panel; both objects are set in the
    /// inspector.
    /// </summary>
    public void Return()
    {
        //set creditsMenuScreen as false and previousMenuScreen as true
        Credits.SetActive(false);
        MainMenu.SetActive(true);
    }
    /// <summary>
    /// Does the same panel swap as Return.
    /// </summary>
    public void CreditsButton()
    {
        //will be used for the X on the Credits screen
        //will send you back to the main menu
        Credits.SetActive(false);
        MainMenu.SetActive(true);
    }
}
