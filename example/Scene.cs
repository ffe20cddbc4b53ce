using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Audio;
using Yarn.Unity;

/// <summary>
/// The engine's part: what the game's scenes hold, with the inspector fields set as a scene sets
/// them, and the load step that runs before the first scene.
/// </summary>
public class Scene
{
    public readonly GlobalVariables globals = new GlobalVariables
    {
        derekFood1 = "pork1", derekFood2 = "pork2", derekFood3 = "pork3",
        auntBFood1 = "Noodles1", auntBFood2 = "Noodles2", auntBFood3 = "Noodles3",
        marcusFood1 = "warmbowl1", marcusFood2 = "warmbowl2", marcusFood3 = "warmbowl3",
        grannyFood1 = "Eggrolls1", grannyFood2 = "Eggrolls2", grannyFood3 = "Eggrolls3",
    };
    public readonly GameObject mainMenuPanel = new GameObject();
    public readonly GameObject creditsPanel = new GameObject();
    public readonly GameObject optionsPanel = new GameObject();
    public readonly MainMenu mainMenu = new MainMenu();
    public readonly CreditsScreen creditsScreen;
    public readonly OptionsScreen optionsScreen;
    public readonly SettingsMenu settingsMenu = new SettingsMenu { audioMixer = new AudioMixer("volume") };
    public readonly CharacterSelection characterSelection = new CharacterSelection();
    public readonly FoodSelection foodSelection = new FoodSelection();

    public Scene()
    {
        creditsScreen = new CreditsScreen { Credits = creditsPanel, MainMenu = mainMenuPanel };
        optionsScreen = new OptionsScreen { Options = optionsPanel, MainMenu = mainMenuPanel };
        creditsPanel.SetActive(false);
        optionsPanel.SetActive(false);
        PointAtGlobals(characterSelection);
        PointAtGlobals(foodSelection);
    }

    /// <summary>Sets every GlobalVariables field of a screen to the one shared instance.</summary>
    private void PointAtGlobals(MonoBehaviour screen)
    {
        foreach (FieldInfo field in screen.GetType().GetFields().Where(f => f.FieldType == typeof(GlobalVariables)))
        {
            field.SetValue(screen, globals);
        }
    }

    /// <summary>Opens a panel over the main menu, as the main menu's Credits and Options buttons do.</summary>
    public void Open(GameObject panel)
    {
        panel.SetActive(true);
        mainMenuPanel.SetActive(false);
    }

    /// <summary>
    /// Runs every [RuntimeInitializeOnLoadMethod] method of the game's scripts, then makes the
    /// dialogue side, which takes the actions those methods registered.
    /// </summary>
    public static DialogueActions Load()
    {
        foreach (MethodInfo method in typeof(MainMenu).Assembly.GetTypes()
            .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(m => m.IsDefined(typeof(RuntimeInitializeOnLoadMethodAttribute))))
        {
            method.Invoke(null, null);
        }
        return new DialogueActions();
    }
}
