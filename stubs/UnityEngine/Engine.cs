// Working replacement for the engine's frame loop: calls the engine messages of the game's
// behaviours (Awake, OnEnable, Start, Update, LateUpdate, OnGUI, OnDisable, OnDestroy) by
// reflection and advances Time. A host program calls Engine.Step once per frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The engine's loop for a host: GameObject.AddComponent sends Awake and OnEnable, and each
    /// <see cref="Step"/> is one frame (Start once, Update, LateUpdate, one GUI pass of OnGUI).
    /// </summary>
    public static class Engine
    {
        static readonly List<Behaviour> behaviours = new List<Behaviour>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Plays one frame of <paramref name="deltaTime"/> seconds of real time.</summary>
        public static void Step(float deltaTime)
        {
            Time.Advance(deltaTime);
            foreach (var behaviour in Live())
            {
                if (behaviour.started || !behaviour.isActiveAndEnabled)
                    continue;
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (var behaviour in Live())
            {
                if (behaviour.started && behaviour.isActiveAndEnabled)
                    Call(behaviour, "Update");
            }
            foreach (var behaviour in Live())
            {
                if (behaviour.started && behaviour.isActiveAndEnabled)
                    Call(behaviour, "LateUpdate");
            }
            foreach (var behaviour in Live())
            {
                if (behaviour.started && behaviour.isActiveAndEnabled)
                    Call(behaviour, "OnGUI");
            }
        }

        static Behaviour[] Live()
        {
            return behaviours.Where(b => b.isActiveAndEnabled).ToArray();
        }

        /// <summary>Calls the parameterless method <paramref name="message"/> of the object, if its class has one.</summary>
        internal static void Call(object target, string message)
        {
            var type = target.GetType();
            MethodInfo method;
            if (!methods.TryGetValue((type, message), out method))
            {
                for (var t = type; t != null && method == null; t = t.BaseType)
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                methods[(type, message)] = method;
            }
            if (method != null)
                Invoke(target, method, null);
        }

        /// <summary>Calls the method <paramref name="message"/> with one argument, or none if it takes none; false if there is no such method.</summary>
        internal static bool Call(object target, string message, object argument)
        {
            var type = target.GetType();
            var parameterType = argument == null ? typeof(object) : argument.GetType();
            for (var t = type; t != null; t = t.BaseType)
            {
                foreach (var candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var parameters = candidate.GetParameters();
                    if (candidate.Name != message || parameters.Length > 1)
                        continue;
                    if (parameters.Length == 1 && !parameters[0].ParameterType.IsAssignableFrom(parameterType))
                        continue;
                    Invoke(target, candidate, parameters.Length == 0 ? null : new[] { argument });
                    return true;
                }
            }
            return false;
        }

        /// <summary>Runs an engine message; an exception is logged and the frame goes on, as in the engine.</summary>
        static void Invoke(object target, MethodInfo method, object[] arguments)
        {
            try
            {
                method.Invoke(target, arguments);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        internal static void Added(Component component)
        {
            if (component is Behaviour behaviour)
                behaviours.Add(behaviour);
            Refresh(component);
        }

        internal static void EnabledChanged(Behaviour behaviour)
        {
            Refresh(behaviour);
        }

        internal static void ActiveChanged(GameObject gameObject)
        {
            foreach (var component in gameObject.components.ToArray())
                Refresh(component);
            foreach (Transform child in gameObject.transform)
                ActiveChanged(child.gameObject);
        }

        /// <summary>Sends Awake once the object is active, then OnEnable or OnDisable when the behaviour goes live or not.</summary>
        static void Refresh(Component component)
        {
            if (!component.awakened && !component.destroyed && component.gameObject.activeInHierarchy)
            {
                component.awakened = true;
                Call(component, "Awake");
            }
            var behaviour = component as Behaviour;
            if (behaviour == null || !behaviour.awakened)
                return;
            bool live = behaviour.isActiveAndEnabled;
            if (live == behaviour.live)
                return;
            behaviour.live = live;
            Call(behaviour, live ? "OnEnable" : "OnDisable");
        }

        internal static void Destroy(Object obj)
        {
            if (!obj)
                return;
            if (obj is GameObject gameObject)
            {
                foreach (Transform child in gameObject.transform)
                    Destroy(child.gameObject);
                foreach (var component in gameObject.components.ToArray().Reverse())
                    DestroyComponent(component);
                gameObject.destroyed = true;
                gameObject.transform.parent = null;
            }
            else if (obj is Component component)
            {
                if (component is Transform)
                    return;
                DestroyComponent(component);
                component.gameObject.components.Remove(component);
            }
            else
            {
                obj.destroyed = true;
            }
        }

        static void DestroyComponent(Component component)
        {
            if (component is Behaviour behaviour && behaviour.live)
            {
                behaviour.live = false;
                Call(behaviour, "OnDisable");
            }
            component.destroyed = true;
            if (component.awakened)
                Call(component, "OnDestroy");
            if (component is Behaviour b)
                behaviours.Remove(b);
        }

        /// <summary>The live behaviours of type T on active objects.</summary>
        internal static T[] Find<T>()
        {
            return behaviours.Where(b => b.gameObject.activeInHierarchy).OfType<T>().ToArray();
        }

        /// <summary>The transform of a copied GameObject or component, or null for a data object.</summary>
        internal static Transform TransformOf(Object obj)
        {
            return obj is GameObject gameObject ? gameObject.transform : (obj as Component)?.transform;
        }

        /// <summary>
        /// A copy of a GameObject (with its children and components) or of a data object. The copied
        /// components' fields that named a part of the original now name the same part of the copy.
        /// </summary>
        internal static Object Clone(Object original)
        {
            if (original is Component component)
            {
                var copy = (GameObject)Clone(component.gameObject);
                return copy.components[component.gameObject.components.IndexOf(component)];
            }
            if (original is GameObject gameObject)
            {
                var counterparts = new Dictionary<Object, Object>();
                var copy = CloneTree(gameObject, null, counterparts);
                copy.name = gameObject.name + "(Clone)";
                foreach (var part in counterparts.Values.OfType<Component>())
                    Remap(part, counterparts);
                ActiveChanged(copy);
                return copy;
            }
            var data = original.Copy();
            data.name = original.name + "(Clone)";
            return data;
        }

        static GameObject CloneTree(GameObject original, Transform parent, Dictionary<Object, Object> counterparts)
        {
            var copy = (GameObject)original.Copy();
            counterparts[original] = copy;
            copy.components = new List<Component>();
            foreach (var component in original.components)
            {
                var part = (Component)component.Copy();
                part.Reset(copy);
                copy.components.Add(part);
                counterparts[component] = part;
                if (part is Behaviour behaviour)
                    behaviours.Add(behaviour);
            }
            copy.transform.SetParent(parent, false);
            foreach (Transform child in original.transform)
                CloneTree(child.gameObject, copy.transform, counterparts);
            return copy;
        }

        static void Remap(Component part, Dictionary<Object, Object> counterparts)
        {
            for (var type = part.GetType(); type != typeof(Component); type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    Object counterpart;
                    if (field.GetValue(part) is Object value && counterparts.TryGetValue(value, out counterpart))
                        field.SetValue(part, counterpart);
                }
            }
        }
    }
}
