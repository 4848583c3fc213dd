// Stand-in for the Unity engine, which is not rebuilt here: only what the scripts in src/ call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject = new GameObject();
    }

    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value) { activeSelf = value; }
    }

    public class Animator
    {
        public string lastTrigger;

        public void SetTrigger(string name) { lastTrigger = name; }
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) { return System.Math.Clamp(value, min, max); }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values stay only in this process's memory, unlike Unity's PlayerPrefs, which keeps them
        /// between runs.
        /// </summary>
        static Dictionary<string, float> floats = new Dictionary<string, float>();

        public static void SetFloat(string key, float value) { floats[key] = value; }

        public static float GetFloat(string key, float defaultValue) { return floats.TryGetValue(key, out float value) ? value : defaultValue; }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour { }
}
