/*
 * Checks the character and food pickers, which read and write the one GlobalVariables that Scene
 * hands them. An unknown character is still stored but leaves the node names null and loads
 * nothing; a known one copies that character's three food labels and loads FoodSelection. A food
 * pick loads "Visual Novel" whatever its label.
 */
using UnityEngine.SceneManagement;
using Xunit;

public class SelectionTests
{
    private readonly Scene scene = new Scene();

    [Fact]
    public void CharacterSelectionStoresTheNameAndLoadsOnlyForAKnownCharacter()
    {
        CharacterSelection selection = scene.characterSelection;
        // Loading CharacterSelection first lets the next check show that a pick of "bob" loads no
        // scene.
        scene.mainMenu.PlayGame();
        selection.selectedCharacter = "bob";
        selection.ClickForNextNode();
        Assert.Equal("bob", scene.globals.currentCharacter);
        Assert.Equal("CharacterSelection", SceneManager.loadedScene);
        Assert.Equal(new string[] { null, null, null }, new[] { selection.nodeName1, selection.nodeName2, selection.nodeName3 });

        // "marcus" takes marcusFood1 to marcusFood3 from Scene's globals, "warmbowl1" to
        // "warmbowl3".
        selection.selectedCharacter = "marcus";
        selection.ClickForNextNode();
        Assert.Equal("marcus", scene.globals.currentCharacter);
        Assert.Equal(new[] { "warmbowl1", "warmbowl2", "warmbowl3" }, new[] { selection.nodeName1, selection.nodeName2, selection.nodeName3 });
        Assert.Equal("FoodSelection", SceneManager.loadedScene);
    }

    [Fact]
    public void FoodSelectionStoresTheDishAndLoadsTheStoryForAnyLabel()
    {
        FoodSelection selection = scene.foodSelection;
        selection.selectedFood = "pork1";
        selection.ClickForNextNode();
        // The dish lands in currentCharacter, the same field the character pick writes.
        Assert.Equal("pork1", scene.globals.currentCharacter);
        Assert.Equal(new[] { "pork1", "pork2", "pork3" }, new[] { selection.nodeName1, selection.nodeName2, selection.nodeName3 });
        Assert.Equal("Visual Novel", SceneManager.loadedScene);

        // Resetting the scene name shows that the second click loads "Visual Novel" again.
        scene.mainMenu.PlayGame();
        // "noodles1" differs in case from the globals' "Noodles1", and the node names stay at the
        // pork values.
        selection.selectedFood = "noodles1";
        selection.ClickForNextNode();
        Assert.Equal(new[] { "pork1", "pork2", "pork3" }, new[] { selection.nodeName1, selection.nodeName2, selection.nodeName3 });
        Assert.Equal("Visual Novel", SceneManager.loadedScene);
    }
}
