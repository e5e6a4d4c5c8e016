// A plain stand-in for the Unity engine: only the members that the scripts use, and a frame for each coroutine step.
using System.Collections;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public static void DontDestroyOnLoad(GameObject target) => target.scene.name = "DontDestroyOnLoad";
        /// <summary>
        /// This runs the coroutine to its end at once, stepping the pending load; Unity steps it
        /// once per frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) Application.load?.Frame(); }
    }

    public class GameObject
    {
        public bool activeSelf = true;
        public Scene scene = SceneManager.active;
        public void SetActive(bool value) => activeSelf = value;
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var script = new T { gameObject = this };
            // Unity calls Start before the first frame, not inside AddComponent as here.
            typeof(T).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null);
            return script;
        }
    }

    public static class Time { public static float timeScale = 1; }

    public static class Application
    {
        public static string persistentDataPath = System.AppContext.BaseDirectory;
        internal static AsyncOperation load;
        public static AsyncOperation LoadLevelAsync(string scene) => load = new AsyncOperation { scene = scene };
    }

    public class AsyncOperation
    {
        public bool isDone;
        public float progress;
        internal string scene;
        internal void Frame()
        {
            if (progress < 0.9f) progress += 0.45f;
            else { SceneManager.active.name = scene; isDone = true; }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }
    public static class SceneManager
    {
        internal static Scene active;
        public static Scene GetActiveScene() => active;
    }
}

namespace UnityEngine.UI { public class Image { public float fillAmount; } }
namespace UnityEngine.Purchasing { }
