// Stand-in for the engine's object model (UnityEngine Object, GameObject, Component, Behaviour,
// MonoBehaviour, ScriptableObject): plain objects in memory whose engine messages (Awake, OnEnable,
// Start, Update, ...) are called by Engine, written from the game's callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Base of every engine object. A destroyed object compares equal to null, as in the engine.
    /// </summary>
    public class Object
    {
        string objectName;

        internal bool destroyed;

        internal Object Copy()
        {
            return (Object)MemberwiseClone();
        }

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Engine.Clone(original);
        }

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            var copy = (T)Engine.Clone(original);
            Engine.TransformOf(copy)?.SetParent(parent, worldPositionStays);
            return copy;
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            var copy = (T)Engine.Clone(original);
            var transform = Engine.TransformOf(copy);
            if (transform != null)
            {
                transform.SetParent(parent, false);
                transform.position = position;
                transform.rotation = rotation;
            }
            return copy;
        }

        public static void Destroy(Object obj)
        {
            Engine.Destroy(obj);
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Engine.Find<T>();
        }

        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = !a;
            bool bNull = !b;
            if (aNull || bNull)
                return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && destroyed;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>An object in the scene: a transform and a list of components.</summary>
    public sealed class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform { get { return (Transform)components[0]; } }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get
            {
                var parent = transform.parent;
                return active && !destroyed && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (active == value)
                return;
            active = value;
            Engine.ActiveChanged(this);
        }

        /// <summary>Calls the method of that name with one argument on every behaviour of the object that has it.</summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToArray())
                received |= Engine.Call(behaviour, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            // A UI element sits on a RectTransform, as the engine's UI components require.
            if (typeof(EventSystems.UIBehaviour).IsAssignableFrom(componentType) && !(transform is RectTransform))
                AddComponent(typeof(RectTransform));
            var component = (Component)Activator.CreateInstance(componentType, true);
            component.gameObject = this;
            if (component is RectTransform rect && components.Count > 0)
            {
                // A UI element's transform takes the place of the plain one.
                rect.TakeOver(transform);
                components[0] = rect;
                return rect;
            }
            components.Add(component);
            Engine.Added(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        internal Component GetComponent(Type type)
        {
            return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
        }

        public T[] GetComponents<T>()
        {
            return components.Where(c => !c.destroyed).OfType<T>().ToArray();
        }

        public T GetComponentInParent<T>()
        {
            for (var t = transform; t != null; t = t.parent)
            {
                var found = t.gameObject.GetComponent(typeof(T));
                if (found != null && t.gameObject.activeInHierarchy)
                    return (T)(object)found;
            }
            return default(T);
        }
    }

    /// <summary>A part of a GameObject.</summary>
    public class Component : Object
    {
        internal bool awakened;
        internal bool started;
        internal bool live;

        public GameObject gameObject { get; internal set; }

        /// <summary>Makes a copied component a fresh part of <paramref name="owner"/>.</summary>
        internal virtual void Reset(GameObject owner)
        {
            gameObject = owner;
            awakened = started = live = false;
        }

        public Transform transform { get { return gameObject.transform; } }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            gameObject.SendMessage(methodName, value, options);
        }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }
    }

    /// <summary>A component that can be enabled and disabled.</summary>
    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                    return;
                isEnabled = value;
                Engine.EnabledChanged(this);
            }
        }

        public bool isActiveAndEnabled { get { return isEnabled && !destroyed && gameObject.activeInHierarchy; } }
    }

    /// <summary>A behaviour written by the game; its engine messages are called by <see cref="Engine"/>.</summary>
    public class MonoBehaviour : Behaviour
    {
    }

    /// <summary>A data object that is no part of the scene.</summary>
    public class ScriptableObject : Object
    {
    }
}
