// Plays the engine's part: runs the load step, builds the scene, then reads standard input line by
// line, each line one click, slider move or dialogue line, until it ends or the quit is asked.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Yarn.Unity;

// Load runs each static method marked RuntimeInitializeOnLoadMethod before making the
// DialogueActions, so any action those methods register is in place before the first "command" or
// "function" line asks for it.
DialogueActions dialogue = Scene.Load();
var scene = new Scene();
// Holds the last three node names read after a character or food pick, joined with commas; it
// stays empty until such a pick and keeps its value through other inputs.
string nodes = "";
// Printing once before any input shows the starting panels and values.
PrintState();
string line;
// quitRequested is checked before each read, so once a handler has called Application.Quit no
// further line is read; end of input (ReadLine giving null) also ends the loop.
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
    // Splits at the first space only, so "command say hi" gives "command" and "say hi" and names
    // may hold spaces; an empty line gives one empty word and falls to default.
    string[] words = line.Trim().Split(' ', 2);
    string name = words.Length > 1 ? words[1] : "";
    try
    {
        switch (words[0])
        {
            case "play": scene.mainMenu.PlayGame(); break;
            case "quit": scene.mainMenu.QuitGame(); break;
            case "credits": scene.Open(scene.creditsPanel); break;
            case "options": scene.Open(scene.optionsPanel); break;
            case "credits-x": scene.creditsScreen.CreditsButton(); break;
            case "credits-return": scene.creditsScreen.Return(); break;
            case "options-x": scene.optionsScreen.OptionsButton(); break;
            case "options-return": scene.optionsScreen.Return(); break;
            case "ingame-x": scene.optionsScreen.InGameOptionsButton(); break;
            case "ingame-return": scene.optionsScreen.InGameReturn(); break;
            // The invariant culture makes "-20.5" parse the same in every locale; a missing or
            // unparsable number makes this case not match, so the line is printed as unknown.
            case "volume" when float.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out float volume):
                scene.settingsMenu.SetVolume(volume);
                break;
            // Any word but "on" or "off" falls to default.
            case "fullscreen" when name is "on" or "off": scene.settingsMenu.SetFullScreen(name == "on"); break;
            case "character":
                CharacterSelection character = scene.characterSelection;
                // The pick is set before the click, as the screen would hold it when its button is
                // pressed.
                character.selectedCharacter = name;
                character.ClickForNextNode();
                nodes = string.Join(",", character.nodeName1, character.nodeName2, character.nodeName3);
                break;
            case "food":
                FoodSelection food = scene.foodSelection;
                food.selectedFood = name;
                food.ClickForNextNode();
                nodes = string.Join(",", food.nodeName1, food.nodeName2, food.nodeName3);
                break;
            case "command": dialogue.RunCommand(name); break;
            case "function": Console.WriteLine(dialogue.CallFunction(name)); break;
            default: Console.WriteLine($"unknown: {line}"); break;
        }
    }
    catch (KeyNotFoundException e)
    {
        // Only unregistered command or function names are caught and printed; the loop then goes
        // on, while any other exception ends the program.
        Console.WriteLine(e.Message);
    }
    PrintState();
}

void PrintState()
{
    var panels = new[] { ("MainMenu", scene.mainMenuPanel), ("Credits", scene.creditsPanel), ("Options", scene.optionsPanel) };
    // Lists the active panels in fixed order; after "credits" this gives "Credits".
    string shown = string.Join(",", panels.Where(p => p.Item2.activeSelf).Select(p => p.Item1));
    // The return value is ignored: if the mixer did not expose "volume", volume would stay 0.
    scene.settingsMenu.audioMixer.GetFloat("volume", out float volume);
    // loadedScene is null until the first LoadScene, shown as "(first)".
    Console.WriteLine($"scene: {SceneManager.loadedScene ?? "(first)"} | shown: {shown} | currentCharacter: {scene.globals.currentCharacter}"
        + $" | nodes: {nodes} | volume: {volume} | full screen: {Screen.fullScreen}");
}
