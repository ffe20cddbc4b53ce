using UnityEngine;
using UnityEngine.UI;

public class OptionsScreen : MonoBehaviour
{
    [SerializeField] public GameObject Options;
    [SerializeField] public GameObject MainMenu;

	/// <summary>
	/// All four handlers do the same swap, hiding Options and showing MainMenu, so the in-game
	/// variants return to whatever object is assigned as MainMenu.
	/// </summary>
	public void Return()
{
    //set optionsMenuScreen as false and previousMenuScreen as true
    Options.SetActive(false);
    MainMenu.SetActive(true);
}
public void OptionsButton()
{
    //will be used for the X on the Options screen
    //will send you back to the main menu
    Options.SetActive(false);
    MainMenu.SetActive(true);
}
public void InGameReturn()
{
    Options.SetActive(false);
    MainMenu.SetActive(true);
}
public void InGameOptionsButton()
{
    Options.SetActive(false);
    MainMenu.SetActive(true);
}
};
