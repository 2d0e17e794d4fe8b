// Stand-in for Unity's object model (Object, GameObject, Component, Transform, MonoBehaviour,
// AudioSource and the asset types): only what the game scripts and the example use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        // Takes effect at the end of the frame; the object's behaviours get no more calls from now on.
        // The scripts destroy only whole GameObjects.
        public static void Destroy(Object obj)
        {
            ((GameObject)obj).MarkDestroyed();
        }

        // The scripts clone only GameObjects (prefabs).
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // Unity's Instantiate also clones components and assets; here anything but a
            // GameObject throws InvalidCastException.
            GameObject source = (GameObject)original;
            GameObject clone = source.Clone(null);
            clone.name = source.name + "(Clone)";
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            Host.Add(clone);
            return clone;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;

        /// <summary>
        /// Unity puts a new GameObject in the active scene at once. Here it gets no Start or Update
        /// until Host.Add puts it in Host.Objects.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform => (Transform)components[0];

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        public IEnumerable<Component> Components => components;

        internal void MarkDestroyed()
        {
            destroyed = true;
            foreach (Transform child in transform.children)
                child.gameObject.MarkDestroyed();
        }

        // A new instance of each component (constructor and field initializers run) with the
        // public instance fields of the original, and the children cloned below it.
        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject(name);
            copy.transform.parent = parent;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localRotation = transform.localRotation;
            copy.transform.localScale = transform.localScale;
            parent?.children.Add(copy.transform);
            foreach (Component c in components)
            {
                if (c is Transform)
                    continue;
                Component n = copy.AddComponent(c.GetType());
                // Unity also copies serialized private fields and points references inside the
                // cloned hierarchy at the copies. Here only public fields are copied, and
                // references keep pointing at the original's objects.
                foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    if (!f.IsDefined(typeof(NonSerializedAttribute)))
                        f.SetValue(n, f.GetValue(c));
            }
            foreach (Transform child in transform.children)
                child.gameObject.Clone(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public AudioSource audio => GetComponent<AudioSource>();

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        internal Transform parent;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);

        // A child keeps its offset from its parent and moves and turns with it.
        public Vector3 position
        {
            // Unlike Unity, the parent's scale plays no part in world position.
            get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
            set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
        }

        public Quaternion rotation
        {
            get => parent == null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public void SetParent(Transform newParent)
        {
            Vector3 p = position;
            Quaternion r = rotation;
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
            position = p;
            rotation = r;
        }

        // Local space: the object's rotation steers the move.
        public void Translate(float x, float y, float z)
        {
            position = position + rotation * new Vector3(x, y, z);
        }

        public void Rotate(float x, float y, float z)
        {
            localRotation = localRotation * Quaternion.Euler(x, y, z);
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Calls the named method after t seconds of scaled game time; 0 means a later frame.
        public void Invoke(string methodName, float time)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (m == null)
            {
                Console.Error.WriteLine("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            Host.Schedule(this, m, time);
        }
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
    }

    public class Texture : Object
    {
        public Texture(string name)
        {
            this.name = name;
        }
    }

    public class GUISkin : Object
    {
    }

    public class GUIStyle
    {
        public string name;

        /// <summary>
        /// Unity looks the string up as a style in the current GUI skin; here the style only
        /// carries the name.
        /// </summary>
        public static implicit operator GUIStyle(string name) => new GUIStyle { name = name };
    }
}
