// A plain stand-in for the Unity engine, which can't run here: only what the scripts, the start and the tests call.
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3 { public float x, y, z; }

    public class Transform
    {
        public Vector3 position;
        public void Translate(float x, float y, float z) { position.x += x; position.y += y; position.z += z; }
    }

    public class GameObject
    {
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
    }

    public class Collider { public string tag; }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();
        /// <summary>
        /// This stub finds only non-public instance methods and throws when none matches, while
        /// Unity's SendMessage also reaches public ones.
        /// </summary>
        public void SendMessage(string methodName, params object[] args) => GetType()
            .GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
    }

    public static class Input { public static Vector3 acceleration; }

    public static class Time { public static float deltaTime = 0.02f, timeScale = 1; }

    public static class Application
    {
        public static bool quitCalled;
        public static void Quit() => quitCalled = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string lastLoaded;
        public static void LoadScene(string sceneName) => lastLoaded = sceneName;
    }
}
