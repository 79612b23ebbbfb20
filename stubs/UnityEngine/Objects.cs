// Stand-in for the Unity engine: objects, components and the scene that holds them, as far as the
// game's scripts use them. The frame loop that drives them is in Engine.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void Destroy(Object obj)
        {
            // Only a GameObject can be destroyed here; a component fails the cast with
            // InvalidCastException, unlike Unity, which destroys just that component.
            Engine.Destroy((GameObject)obj);
        }

        public static Object Instantiate(Object original)
        {
            // Only a GameObject can be cloned here, while Unity also takes a component, clones its
            // object and returns the copy's component.
            return Engine.Instantiate((GameObject)original);
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        internal bool live;

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool live)
        {
            this.name = name;
            AddComponent<Transform>();
            if (live) Engine.Join(this);
        }

        public Transform transform { get { return GetComponent<Transform>(); } }
        public GameObject gameObject { get { return this; } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            // As the engine's serializer does, a script's public styles are never null.
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (field.FieldType == typeof(GUIStyle) && field.GetValue(component) == null)
                    field.SetValue(component, new GUIStyle());
            components.Add(component);
            if (live) Engine.Send(component, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public Component GetComponent(string type)
        {
            return components.FirstOrDefault(c => c.GetType().Name == type);
        }

        public static GameObject Find(string name)
        {
            return Engine.Live.FirstOrDefault(o => o.name == name);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } }
        public Animation animation { get { return gameObject.GetComponent<Animation>(); } }
        public GUITexture guiTexture { get { return gameObject.GetComponent<GUITexture>(); } }
        public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = Vector3.one;
        Vector3 eulerAngles;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        public void Rotate(Vector3 eulers)
        {
            // The angles only add up in a private field that nothing reads, so nothing turns,
            // unlike Unity, where Rotate changes the transform's rotation.
            eulerAngles = new Vector3(eulerAngles.x + eulers.x, eulerAngles.y + eulers.y, eulerAngles.z + eulers.z);
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    /// <summary>No sound device here: playing logs the object whose sound it is.</summary>
    public class AudioSource : Component
    {
        public void Play()
        {
            Debug.Log("sound: " + gameObject.name);
        }
    }

    /// <summary>No renderer here: playing a clip logs its name.</summary>
    public class Animation : Component
    {
        public void Play(string clip)
        {
            Debug.Log("animation: " + clip);
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class GUITexture : Component
    {
    }

    public class GUIText : Component
    {
        public string text;
    }
}
