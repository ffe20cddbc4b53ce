/*
 * Checks the menu, credits, options and settings handlers by calling each one and reading back
 * what the engine side kept: the loaded scene name, the quit flag, which panels are shown, the
 * mixer's volume or the full-screen flag. xUnit makes a new MenuTests, and so a new Scene, for
 * each test, but SceneManager, Application and Screen keep static values that carry over from test
 * to test.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The Unity and Yarn stand-ins keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
    private readonly Scene scene = new Scene();

    [Fact]
    public void PlayGameLoadsCharacterSelection()
    {
        scene.mainMenu.PlayGame();
        Assert.Equal("CharacterSelection", SceneManager.loadedScene);
    }

    [Fact]
    public void QuitGameAsksToQuit()
    {
        scene.mainMenu.QuitGame();
        // quitRequested has no way to be cleared, so it stays true for the rest of the run.
        Assert.True(Application.quitRequested);
    }

    /// <summary>Opens the panel over the main menu, then closes it with each handler in turn.</summary>
    private void AssertEachHandlerReturnsToMainMenu(GameObject panel, params Action[] handlers)
    {
        foreach (Action close in handlers)
        {
            // Each handler gets the panel reopened first, since the one before has already hidden
            // it and a later handler would otherwise pass on a panel that was hidden anyway.
            scene.Open(panel);
            close();
            Assert.False(panel.activeSelf);
            Assert.True(scene.mainMenuPanel.activeSelf);
        }
    }

    [Fact]
    public void CreditsHandlersHideCreditsAndShowMainMenu()
    {
        AssertEachHandlerReturnsToMainMenu(scene.creditsPanel, scene.creditsScreen.Return, scene.creditsScreen.CreditsButton);
    }

    [Fact]
    public void OptionsHandlersHideOptionsAndShowMainMenu()
    {
        OptionsScreen options = scene.optionsScreen;
        AssertEachHandlerReturnsToMainMenu(scene.optionsPanel, options.Return, options.OptionsButton, options.InGameReturn, options.InGameOptionsButton);
    }

    [Fact]
    public void SetVolumeSetsTheMixersVolume()
    {
        // The mixer starts at 0, so a non-zero value shows the call took effect; GetFloat returns
        // true only because Scene's mixer exposes "volume".
        scene.settingsMenu.SetVolume(-20f);
        Assert.True(scene.settingsMenu.audioMixer.GetFloat("volume", out float volume));
        Assert.Equal(-20f, volume);
    }

    [Fact]
    public void SetFullScreenSetsFullScreen()
    {
        // Both directions are checked because Screen.fullScreen may hold either value from an
        // earlier test.
        scene.settingsMenu.SetFullScreen(true);
        Assert.True(Screen.fullScreen);
        scene.settingsMenu.SetFullScreen(false);
        Assert.False(Screen.fullScreen);
    }
}
