// Stand-in for the Unity engine (namespace UnityEngine): not Unity, a plain replacement with the
// members that the game's scripts call, plus the few that the example needs to drive them.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // A live copy named name + "(Clone)" at that place, with copies of the original's components.
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component component in source.components)
                if (!(component is Transform))
                    copy.Add(component.CopyFor(copy));
            SceneManager.objects.Add(copy);
            return copy as T;
        }

        /// <summary>
        /// Removes the object at once and ignores anything but a GameObject, whereas Unity destroys
        /// it after the current Update loop and can also destroy a single component.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
                SceneManager.objects.Remove(gameObject);
        }
    }

    public class GameObject : Object
    {
        public readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value) { activeSelf = value; }

        public Component AddComponent(Type type) { return Add((Component)Activator.CreateInstance(type)); }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
                if (component is T found)
                    return found;
            return default;
        }

        internal Component Add(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        internal Component CopyFor(GameObject owner) { Component copy = (Component)MemberwiseClone(); copy.gameObject = owner; return copy; }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message) { Console.WriteLine(message); }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public struct Vector2
    {
        public float x, y;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z); }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "at ({0}, {1}) {2} x {3}", x, y, width, height); }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color yellow { get { return new Color(1, 0.92f, 0.016f, 1); } }
        public static Color cyan { get { return new Color(0, 1, 1, 1); } }
    }

    // There is no art: every clip name is accepted, and the clip last cross-faded to is remembered.
    public class Animation : Behaviour
    {
        public string playing;
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public AnimationState this[string name]
        {
            get
            {
                if (!states.TryGetValue(name, out AnimationState state))
                    states[name] = state = new AnimationState();
                return state;
            }
        }

        public void CrossFade(string animation) { playing = animation; }
    }

    public class AnimationState
    {
        public float speed = 1;
    }

    public class Collision
    {
        public GameObject gameObject { get; }
        public Collision(GameObject other) { gameObject = other; }
    }

    public static class Time
    {
        /// <summary>
        /// A fixed sixtieth of a second, unlike Unity, where it is the measured time of the last
        /// frame.
        /// </summary>
        public static float deltaTime = 1f / 60f;
    }

    public static class Random
    {
        static System.Random generator = new System.Random();
        /// <summary>
        /// Gives a value in [0, 1) from System.Random, so a seed yields other numbers than in
        /// Unity, whose value also includes 1.
        /// </summary>
        public static float value { get { return (float)generator.NextDouble(); } }
        public static void InitState(int seed) { generator = new System.Random(seed); }
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed 1080 x 1920 screen, unlike Unity, which reports the real one.
        /// </summary>
        public static int width = 1080;
        public static int height = 1920;
    }

    // Immediate-mode GUI: Button is true once for the label that the example clicked; what is drawn
    // in a frame is kept so that the example can print it.
    public static class GUI
    {
        public static Color contentColor;
        public static string clicked;
        public static readonly List<string> drawn = new List<string>();

        public static bool Button(Rect position, string text)
        {
            drawn.Add("button \"" + text + "\" " + position);
            if (text != clicked)
                return false;
            clicked = null;
            return true;
        }

        public static void Box(Rect position, string text) { drawn.Add("box \"" + text + "\" " + position); }
    }

    public static class Application
    {
        public static bool quitRequested;
        public static void Quit() { quitRequested = true; Console.WriteLine("Application.Quit"); }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The live objects of the loaded scene, in the order the engine updates them.
        public static readonly List<GameObject> objects = new List<GameObject>();
        // The build index that a script asked for in this frame; the example loads it at the frame's end.
        public static int requested = -1;

        public static void LoadScene(int sceneBuildIndex) { requested = sceneBuildIndex; }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }
}
