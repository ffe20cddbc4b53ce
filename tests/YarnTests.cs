/*
 * Checks that actions registered during Load run by name, that a function returns 42, and that an
 * unknown command throws KeyNotFoundException.
 */
using System.Collections.Generic;
using Xunit;
using Yarn.Unity;

public class YarnTests
{
    [Fact]
    public void RegisteredActionsRunFromTheDialogueSide()
    {
        DialogueActions dialogue = Scene.Load();
        dialogue.RunCommand("testExternalAssemblyCommand");
        Assert.Equal(42, dialogue.CallFunction("testExternalAssemblyFunction"));
        Assert.Throws<KeyNotFoundException>(() => dialogue.RunCommand("noSuchCommand"));
    }
}
