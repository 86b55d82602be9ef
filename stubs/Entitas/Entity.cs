// Working replacement for Entitas (entity-component-system core): the entity with its component slots, pools and reference count, written from the game's callers.
using System;
using System.Collections.Generic;
using System.Text;

namespace Entitas
{
    /// <summary>
    /// The base of every generated entity class. Components sit in slots by index; each change
    /// raises an event that the owning context passes on to its groups. Removed and replaced
    /// components go back to the context's pool for that index and are handed out again by
    /// CreateComponent.
    /// </summary>
    public class Entity : IEntity
    {
        public event EntityComponentChanged OnComponentAdded;
        public event EntityComponentChanged OnComponentRemoved;
        public event EntityComponentReplaced OnComponentReplaced;
        public event EntityEvent OnEntityReleased;
        public event EntityEvent OnDestroyEntity;

        /// <summary>
        /// Flag components share one instance, so each removal would push it again; the cap keeps
        /// such pools small.
        /// </summary>
        const int MaxPooledComponents = 32;

        int _creationIndex;
        bool _isEnabled;
        IComponent[] _components;
        Stack<IComponent>[] _componentPools;
        ContextInfo _contextInfo;
        IAERC _aerc;
        IComponent[] _componentsCache;
        string _toStringCache;

        public int creationIndex { get { return _creationIndex; } }
        public bool isEnabled { get { return _isEnabled; } }
        public int retainCount { get { return _aerc.retainCount; } }

        /// <summary>
        /// Called by the context when it creates the entity or hands out a reused one.
        /// </summary>
        public void Initialize(int creationIndex, int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo, IAERC aerc)
        {
            Reactivate(creationIndex);
            _components = new IComponent[totalComponents];
            _componentPools = componentPools;
            _contextInfo = contextInfo;
            _aerc = aerc;
        }

        /// <summary>
        /// Brings a destroyed, released entity back into use under a new creation index.
        /// </summary>
        public void Reactivate(int creationIndex)
        {
            _creationIndex = creationIndex;
            _isEnabled = true;
            _toStringCache = null;
        }

        public void AddComponent(int index, IComponent component)
        {
            if (!_isEnabled)
            {
                throw new EntitasException("Cannot add component '" + ComponentName(index) + "' to " + this + "!", "The entity has been destroyed already.");
            }
            if (HasComponent(index))
            {
                throw new EntitasException("Cannot add component '" + ComponentName(index) + "' to " + this + "!", "The entity already has it; use Replace instead.");
            }
            _components[index] = component;
            _componentsCache = null;
            _toStringCache = null;
            if (OnComponentAdded != null)
            {
                OnComponentAdded(this, index, component);
            }
        }

        public void RemoveComponent(int index)
        {
            if (!_isEnabled)
            {
                throw new EntitasException("Cannot remove component '" + ComponentName(index) + "' from " + this + "!", "The entity has been destroyed already.");
            }
            if (!HasComponent(index))
            {
                throw new EntitasException("Cannot remove component '" + ComponentName(index) + "' from " + this + "!", "Check with the has-property before removing it.");
            }
            SwapComponent(index, null);
        }

        public void ReplaceComponent(int index, IComponent component)
        {
            if (!_isEnabled)
            {
                throw new EntitasException("Cannot replace component '" + ComponentName(index) + "' on " + this + "!", "The entity has been destroyed already.");
            }
            if (HasComponent(index))
            {
                SwapComponent(index, component);
            }
            else if (component != null)
            {
                AddComponent(index, component);
            }
        }

        void SwapComponent(int index, IComponent replacement)
        {
            var previous = _components[index];
            if (replacement != previous)
            {
                _components[index] = replacement;
                _componentsCache = null;
                if (replacement != null)
                {
                    if (OnComponentReplaced != null)
                    {
                        OnComponentReplaced(this, index, previous, replacement);
                    }
                }
                else
                {
                    _toStringCache = null;
                    if (OnComponentRemoved != null)
                    {
                        OnComponentRemoved(this, index, previous);
                    }
                }
                var pool = GetComponentPool(index);
                if (pool.Count < MaxPooledComponents)
                {
                    pool.Push(previous);
                }
            }
            else if (OnComponentReplaced != null)
            {
                OnComponentReplaced(this, index, previous, replacement);
            }
        }

        public IComponent GetComponent(int index)
        {
            if (!HasComponent(index))
            {
                throw new EntitasException("Cannot get component '" + ComponentName(index) + "' from " + this + "!", "Check with the has-property before reading it.");
            }
            return _components[index];
        }

        public IComponent[] GetComponents()
        {
            if (_componentsCache == null)
            {
                var list = new List<IComponent>();
                for (int i = 0; i < _components.Length; i++)
                {
                    if (_components[i] != null)
                    {
                        list.Add(_components[i]);
                    }
                }
                _componentsCache = list.ToArray();
            }
            return _componentsCache;
        }

        public bool HasComponent(int index)
        {
            return _components[index] != null;
        }

        public bool HasComponents(int[] indices)
        {
            for (int i = 0; i < indices.Length; i++)
            {
                if (_components[indices[i]] == null)
                {
                    return false;
                }
            }
            return true;
        }

        public bool HasAnyComponent(int[] indices)
        {
            for (int i = 0; i < indices.Length; i++)
            {
                if (_components[indices[i]] != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The context-wide pool of spare component instances for one index.
        /// </summary>
        public Stack<IComponent> GetComponentPool(int index)
        {
            var pool = _componentPools[index];
            if (pool == null)
            {
                pool = new Stack<IComponent>();
                _componentPools[index] = pool;
            }
            return pool;
        }

        /// <summary>
        /// The typed form of CreateComponent(index, typeof(T)).
        /// </summary>
        public T CreateComponent<T>(int index) where T : new()
        {
            return (T)(object)CreateComponent(index, typeof(T));
        }

        /// <summary>
        /// A spare instance of this type from the pool of this index, or a new one. A pooled
        /// instance still holds its earlier values, so the caller sets every field.
        /// </summary>
        public IComponent CreateComponent(int index, Type type)
        {
            var pool = GetComponentPool(index);
            while (pool.Count > 0)
            {
                var pooled = pool.Pop();
                if (pooled != null && pooled.GetType() == type)
                {
                    return pooled;
                }
            }
            return (IComponent)Activator.CreateInstance(type);
        }

        public void Retain(object owner)
        {
            _aerc.Retain(owner);
        }

        public void Release(object owner)
        {
            _aerc.Release(owner);
            if (_aerc.retainCount == 0 && OnEntityReleased != null)
            {
                OnEntityReleased(this);
            }
        }

        /// <summary>
        /// Removes every component and takes the entity out of its context. It is reused once no
        /// collector or system holds it any more.
        /// </summary>
        public void Destroy()
        {
            if (!_isEnabled)
            {
                throw new EntitasException("Cannot destroy " + this + "!", "The entity has been destroyed already.");
            }
            if (OnDestroyEntity != null)
            {
                OnDestroyEntity(this);
            }
        }

        /// <summary>
        /// Called by the context while destroying: removes all components, raising their events,
        /// then disables the entity.
        /// </summary>
        public void InternalDestroy()
        {
            for (int i = 0; i < _components.Length; i++)
            {
                if (_components[i] != null)
                {
                    SwapComponent(i, null);
                }
            }
            _isEnabled = false;
            OnComponentAdded = null;
            OnComponentRemoved = null;
            OnComponentReplaced = null;
            OnDestroyEntity = null;
        }

        /// <summary>
        /// Called by the context once a destroyed entity is released by every owner.
        /// </summary>
        public void RemoveAllOnEntityReleasedHandlers()
        {
            OnEntityReleased = null;
        }

        string ComponentName(int index)
        {
            if (_contextInfo != null && _contextInfo.componentNames != null && index >= 0 && index < _contextInfo.componentNames.Length)
            {
                return _contextInfo.componentNames[index];
            }
            return index.ToString();
        }

        public override string ToString()
        {
            if (_toStringCache == null)
            {
                var sb = new StringBuilder();
                sb.Append("Entity_").Append(_creationIndex).Append("(");
                var first = true;
                for (int i = 0; i < _components.Length; i++)
                {
                    if (_components[i] != null)
                    {
                        if (!first)
                        {
                            sb.Append(", ");
                        }
                        sb.Append(ComponentName(i));
                        first = false;
                    }
                }
                sb.Append(")");
                _toStringCache = sb.ToString();
            }
            return _toStringCache;
        }
    }
}
