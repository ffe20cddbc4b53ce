// Stand-in for Yarn Spinner's Unity runtime, which no registry here serves. It keeps the game's
// action registrations and gives them one dialogue side that runs commands and calls functions by
// name. No Yarn language, compiler or dialogue engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Yarn.Unity
{
    /// <summary>Marks a method that dialogue runs as the command of this name.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class YarnCommandAttribute : Attribute
    {
        public string Name { get; }

        public YarnCommandAttribute(string name)
        {
            Name = name;
        }
    }

    /// <summary>Marks a method that dialogue calls as the function of this name.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class YarnFunctionAttribute : Attribute
    {
        public string Name { get; }

        public YarnFunctionAttribute(string name)
        {
            Name = name;
        }
    }

    /// <summary>What a registration function adds its commands and functions to.</summary>
    public interface IActionRegistration
    {
        void AddCommandHandler(string name, MethodInfo handler);

        void AddFunction(string name, Delegate implementation);
    }

    public static class ActionRegistration
    {
        internal static readonly List<Action<IActionRegistration>> registrationFunctions = new List<Action<IActionRegistration>>();

        public static void RegisterActionRegistration(Action<IActionRegistration> registerFunction)
        {
            registrationFunctions.Add(registerFunction);
        }
    }

    /// <summary>The dialogue side: it holds every registered action and runs them by name.</summary>
    public class DialogueActions : IActionRegistration
    {
        private readonly Dictionary<string, MethodInfo> commands = new Dictionary<string, MethodInfo>();
        private readonly Dictionary<string, Delegate> functions = new Dictionary<string, Delegate>();

        /// <summary>Has each registration function handed to ActionRegistration add its actions here.</summary>
        public DialogueActions()
        {
            foreach (Action<IActionRegistration> registerFunction in ActionRegistration.registrationFunctions)
            {
                registerFunction(this);
            }
        }

        public void AddCommandHandler(string name, MethodInfo handler)
        {
            commands[name] = handler;
        }

        public void AddFunction(string name, Delegate implementation)
        {
            functions[name] = implementation;
        }

        public void RunCommand(string name)
        {
            if (!commands.TryGetValue(name, out MethodInfo handler))
            {
                throw new KeyNotFoundException($"No command is registered as \"{name}\".");
            }
            handler.Invoke(null, null);
        }

        public object CallFunction(string name)
        {
            if (!functions.TryGetValue(name, out Delegate implementation))
            {
                throw new KeyNotFoundException($"No function is registered as \"{name}\".");
            }
            return implementation.DynamicInvoke();
        }
    }
}
