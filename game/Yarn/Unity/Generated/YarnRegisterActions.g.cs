#nullable enable

namespace Yarn.Unity.Generated
{
    [System.CodeDom.Compiler.GeneratedCode("YarnActionAnalyzer", "1.0.0.0")]
    public class ActionRegistration
    {
        [UnityEditor.InitializeOnLoadMethod]
        [UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void AddRegisterFunction()
        {
            Yarn.Unity.ActionRegistration.RegisterActionRegistration(RegisterActions);
        }

        /// <summary>
        /// Registers any Yarn actions defined in C# scripts in the project.
        /// </summary>
        /// <param name = "target">The registration target that every Yarn action method defined in the project is added to, under its name.</param>
        [System.CodeDom.Compiler.GeneratedCode("YarnActionAnalyzer", "1.0.0.0")]
        public static void RegisterActions(Yarn.Unity.IActionRegistration target)
        {
            target.AddCommandHandler(
                name: "testExternalAssemblyCommand",
                handler: typeof(Yarn.Unity.Tests.TestCommands).GetMethod("CoolCommand", new System.Type[] {  }));
            
            target.AddFunction(
                name: "testExternalAssemblyFunction",
                implementation: Yarn.Unity.Tests.TestCommands.CoolFunction);
        }
    }
}
