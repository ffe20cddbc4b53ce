#nullable enable

using Yarn.Unity;
using UnityEngine;

namespace Yarn.Unity.Tests
{

    /// <summary>
    /// A component that contains functions and commands that can be
    /// called from Yarn Spinner scripts.
    ///
    /// The example commands in this class are declared in an assembly
    /// outside of Yarn Spinner's own, in order to verify that Yarn Spinner
    /// can resolve commands declared in external assemblies.
    /// </summary>
    ///
    public class TestCommands : MonoBehaviour
    {
        ///<inheritdoc cref="YarnCommandAttribute"/>
        [YarnCommand("testExternalAssemblyCommand")]
        public static void CoolCommand ()
        {
        // Good job, we ran the cool command!
        }

        ///<inheritdoc cref="YarnFunctionAttribute"/>
        [YarnFunction("testExternalAssemblyFunction")]
        public static int CoolFunction ()
        {
            // Returns a fixed value, so a script calling testExternalAssemblyFunction gets a known
            // result, showing that the call reached this method in another assembly.
            return 42;
        }
    }

}
