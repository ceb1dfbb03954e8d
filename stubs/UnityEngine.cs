// A stand-in for the Unity engine: only what the scripts and their host call. It renders nothing.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Reflection;

namespace UnityEngine
{
    public class Transform
    {
        public Vector3 position, lookedAt, turned;
        /// <summary>
        /// Only records the target and clears turned, whereas Unity rotates the transform to face
        /// the point.
        /// </summary>
        public void LookAt(Vector3 worldPosition) => (lookedAt, turned) = (worldPosition, Vector3.Zero);
        public void Rotate(Vector3 eulers) => turned += eulers;
    }

    public class GameObject
    {
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();
        // As the engine calls Awake, Update or a button handler.
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class Camera : MonoBehaviour { public static Camera main; }

    public enum KeyCode { Escape = 27 }

    public static class Time { public static float timeScale = 1; }

    public static class Input
    {
        public static string keyDown;
        public static bool GetKeyDown(KeyCode key) => key.ToString() == keyDown;
    }

    public static class Application { public static void Quit() => Environment.Exit(0); }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
}

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        private Action calls;
        public void AddListener(Action call) => calls += call;
        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.SceneManagement
{
    public class Scene { public int buildIndex; }

    public static class SceneManager
    {
        private static Scene active;
        public static event Action<Scene> sceneLoaded;
        public static Scene GetActiveScene() => active;
        /// <summary>
        /// Loads at once and raises sceneLoaded inside this call, whereas Unity finishes loading on
        /// the next frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) => sceneLoaded?.Invoke(active = new Scene { buildIndex = sceneBuildIndex });
    }
}
