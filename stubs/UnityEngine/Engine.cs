// Stand-in for the Unity engine: its scene loader and frame loop, with the input and the IMGUI
// record that the host (the player, or a test) feeds and reads. Unity's own API has no such class;
// it is the part of the engine that the host drives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>What one GUI call drew on a frame, and the object whose script drew it.</summary>
    public class Drawing
    {
        public string Kind;
        public string Text;
        public Rect Rect;
        public GameObject Owner;
        public Color Color;
        public Texture2D Background;
    }

    public static class Engine
    {
        internal static readonly List<GameObject> Live = new List<GameObject>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<GameObject> doomed = new List<GameObject>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        internal static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();
        internal static bool mouseHeld;
        internal static Vector3 mousePosition;
        internal static string pendingLevel;
        static GameObject drawing;
        static Drawing click;

        /// <summary>Set by Application.Quit: the host ends its loop.</summary>
        public static bool QuitAsked { get; internal set; }

        /// <summary>What IMGUI drew on the last frame, in drawing order.</summary>
        public static readonly List<Drawing> Drawn = new List<Drawing>();

        public static void Register(string scene, Action build)
        {
            scenes[scene] = build;
        }

        /// <summary>Destroys every live object and builds the scene with its registered builder.</summary>
        public static void Load(string scene)
        {
            foreach (GameObject o in Live.ToList()) o.live = false;
            Live.Clear();
            doomed.Clear();
            pendingLevel = null;
            QuitAsked = false;
            scenes[scene]();
        }

        /// <summary>A prefab: an object that is not live and whose scripts don't run until copied.</summary>
        public static GameObject Prefab(string name, GameObject parent = null)
        {
            GameObject prefab = new GameObject(name, false);
            if (parent != null) prefab.transform.parent = parent.transform;
            return prefab;
        }

        public static void Frame()
        {
            foreach (MonoBehaviour b in Behaviours(false))
            {
                b.started = true;
                Send(b, "Start");
            }
            foreach (MonoBehaviour b in Behaviours(true)) Send(b, "FixedUpdate");
            foreach (MonoBehaviour b in Behaviours(true)) Send(b, "Update");
            foreach (GameObject o in doomed)
            {
                o.live = false;
                Live.Remove(o);
            }
            doomed.Clear();
            Drawn.Clear();
            foreach (MonoBehaviour b in Behaviours(true))
            {
                drawing = b.gameObject;
                Send(b, "OnGUI");
            }
            drawing = null;
            click = null;
            keysUp.Clear();
            if (pendingLevel != null) Load(pendingLevel);
        }

        /// <summary>The button that was drawn so returns true on the next frame.</summary>
        public static void Click(Drawing button)
        {
            click = button;
        }

        public static void KeyUp(KeyCode key)
        {
            keysUp.Add(key);
        }

        public static void Mouse(bool held, Vector3 position)
        {
            mouseHeld = held;
            mousePosition = position;
        }

        /// <summary>A click on a scene object: OnMouseDown to each of its scripts.</summary>
        public static bool MouseDown(string name)
        {
            GameObject target = GameObject.Find(name);
            if (target == null) return false;
            foreach (MonoBehaviour b in target.components.OfType<MonoBehaviour>().ToList()) Send(b, "OnMouseDown");
            return true;
        }

        static List<MonoBehaviour> Behaviours(bool started)
        {
            return Live.SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.started == started).ToList();
        }

        internal static void Join(GameObject o)
        {
            o.live = true;
            Live.Add(o);
        }

        /// <summary>As the engine does, the object and its children go at the end of the frame's updates.</summary>
        internal static void Destroy(GameObject o)
        {
            doomed.Add(o);
            foreach (Transform child in o.transform.children) Destroy(child.gameObject);
        }

        internal static GameObject Instantiate(GameObject prefab)
        {
            List<GameObject> originals = new List<GameObject>();
            Collect(prefab, originals);
            // Each part of the prefab maps to the copy's own part, so references stay inside the copy.
            Dictionary<object, object> map = new Dictionary<object, object>();
            foreach (GameObject original in originals)
            {
                GameObject copy = new GameObject(original.name, false);
                copy.tag = original.tag;
                map[original] = copy;
                map[original.transform] = copy.transform;
                foreach (Component c in original.components.Skip(1)) map[c] = copy.AddComponent(c.GetType());
            }
            foreach (GameObject original in originals)
            {
                foreach (Component c in original.components)
                    foreach (FieldInfo field in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                        field.SetValue(map[c], Remap(field.GetValue(c), map));
                if (original != prefab) ((GameObject)map[original]).transform.parent = (Transform)map[original.transform.parent];
            }
            GameObject root = (GameObject)map[prefab];
            root.name += "(Clone)";
            foreach (GameObject original in originals)
            {
                GameObject copy = (GameObject)map[original];
                Join(copy);
                foreach (Component c in copy.components.ToList()) Send(c, "Awake");
            }
            return root;
        }

        static void Collect(GameObject o, List<GameObject> into)
        {
            into.Add(o);
            foreach (Transform child in o.transform.children) Collect(child.gameObject, into);
        }

        static object Remap(object value, Dictionary<object, object> map)
        {
            if (value == null) return null;
            if (map.TryGetValue(value, out object mapped)) return mapped;
            if (value is GUIStyle style) return style.Copy();
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(array.GetValue(i), map), i);
                return copy;
            }
            return value;
        }

        internal static void Send(Component target, string message)
        {
            (Type, string) key = (target.GetType(), message);
            if (!messages.TryGetValue(key, out MethodInfo method))
                messages[key] = method = key.Item1.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method == null) return;
            try
            {
                method.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                // As the engine does, a script's exception is logged and the frame goes on.
                Console.Error.WriteLine(key.Item1.Name + "." + message + ": " + e.InnerException);
            }
        }

        internal static Drawing Draw(string kind, string text, Rect rect, GUIStyle style, Texture2D background)
        {
            Drawing d = new Drawing { Kind = kind, Text = text, Rect = rect, Owner = drawing, Color = style == null ? default(Color) : style.normal.textColor, Background = background };
            Drawn.Add(d);
            return d;
        }

        internal static bool Clicked(Drawing button)
        {
            if (click == null || click.Owner != button.Owner || !click.Rect.Equals(button.Rect) || click.Text != button.Text) return false;
            click = null;
            return true;
        }
    }
}
