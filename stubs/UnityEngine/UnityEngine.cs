// Stand-in for the Unity engine, which can't run here. It holds only the members that the game's
// scripts call, and keeps what they set so that a host or a test can read it back. No engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class Sprite
    {
    }

    /// <summary>A scene object that is only ever shown or hidden here; it starts active, as in Unity.</summary>
    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public enum RuntimeInitializeLoadType
    {
        BeforeSceneLoad,
    }

    /// <summary>Marks a static method that the host runs once, before the first scene.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class RuntimeInitializeOnLoadMethodAttribute : Attribute
    {
        public RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType loadType)
        {
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static bool quitRequested { get; private set; }

        public static void Quit()
        {
            quitRequested = true;
        }
    }

    public static class Screen
    {
        public static bool fullScreen { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The name of the scene asked for last; null before any scene is loaded.</summary>
        public static string loadedScene { get; private set; }

        public static void LoadScene(string sceneName)
        {
            loadedScene = sceneName;
        }
    }
}

namespace UnityEngine.Audio
{
    /// <summary>A mixer that keeps a value for each parameter it exposes, and for no other.</summary>
    public class AudioMixer
    {
        private readonly Dictionary<string, float> exposed = new Dictionary<string, float>();

        public AudioMixer(params string[] exposedParameters)
        {
            foreach (string name in exposedParameters)
            {
                exposed[name] = 0f;
            }
        }

        public bool SetFloat(string name, float value)
        {
            if (!exposed.ContainsKey(name))
            {
                return false;
            }
            exposed[name] = value;
            return true;
        }

        public bool GetFloat(string name, out float value)
        {
            return exposed.TryGetValue(name, out value);
        }
    }
}

namespace UnityEngine.UI
{
    // The scripts only name this namespace in a using line; nothing in it is called.
    internal static class Namespace
    {
    }
}

namespace UnityEditor
{
    /// <summary>Marks a static method the editor runs on load; there is no editor here.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class InitializeOnLoadMethodAttribute : Attribute
    {
    }
}
