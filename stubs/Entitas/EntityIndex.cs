// Working replacement for Entitas (entity-component-system core): entity indices (key to entities, and key to one entity), written from the game's callers.
using System;
using System.Collections.Generic;

namespace Entitas
{
    /// <summary>
    /// An index a context keeps by name.
    /// </summary>
    public interface IEntityIndex
    {
        string name { get; }
    }

    /// <summary>
    /// Follows a group: each entity that enters is filed under the key that getKey reads from the
    /// entering component, and removed under the key of the leaving component.
    /// </summary>
    public abstract class AbstractEntityIndex<TEntity, TKey> : IEntityIndex where TEntity : class, IEntity
    {
        protected readonly string _name;
        protected readonly IGroup<TEntity> _group;
        protected readonly Func<TEntity, IComponent, TKey> _getKey;

        protected AbstractEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
        {
            _name = name;
            _group = group;
            _getKey = getKey;
        }

        public string name { get { return _name; } }

        /// <summary>
        /// Files the group's present entities and starts following the group.
        /// </summary>
        protected void Activate()
        {
            _group.OnEntityAdded += OnEntityAdded;
            _group.OnEntityRemoved += OnEntityRemoved;
            var indices = _group.matcher.indices;
            foreach (var entity in _group.GetEntities())
            {
                // The key functions read the component they are given, so pass the one the
                // group is about (the generated groups match a single component).
                var component = indices.Length == 1 ? entity.GetComponent(indices[0]) : null;
                AddEntity(entity, component);
            }
        }

        protected abstract void AddEntity(TEntity entity, IComponent component);
        protected abstract void RemoveEntity(TEntity entity, IComponent component);

        void OnEntityAdded(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        {
            AddEntity(entity, component);
        }

        void OnEntityRemoved(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        {
            RemoveEntity(entity, component);
        }

        public override string ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// Many entities per key. GetEntities returns the live set for the key (empty, never null).
    /// </summary>
    public class EntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> where TEntity : class, IEntity
    {
        readonly Dictionary<TKey, HashSet<TEntity>> _index = new Dictionary<TKey, HashSet<TEntity>>();

        public EntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
            : base(name, group, getKey)
        {
            Activate();
        }

        public HashSet<TEntity> GetEntities(TKey key)
        {
            HashSet<TEntity> entities;
            if (!_index.TryGetValue(key, out entities))
            {
                entities = new HashSet<TEntity>();
                _index.Add(key, entities);
            }
            return entities;
        }

        protected override void AddEntity(TEntity entity, IComponent component)
        {
            GetEntities(_getKey(entity, component)).Add(entity);
        }

        protected override void RemoveEntity(TEntity entity, IComponent component)
        {
            GetEntities(_getKey(entity, component)).Remove(entity);
        }
    }

    /// <summary>
    /// One entity per key. GetEntity returns null for an unknown key; a second entity with a key
    /// already taken throws.
    /// </summary>
    public class PrimaryEntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> where TEntity : class, IEntity
    {
        readonly Dictionary<TKey, TEntity> _index = new Dictionary<TKey, TEntity>();

        public PrimaryEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
            : base(name, group, getKey)
        {
            Activate();
        }

        public TEntity GetEntity(TKey key)
        {
            TEntity entity;
            _index.TryGetValue(key, out entity);
            return entity;
        }

        protected override void AddEntity(TEntity entity, IComponent component)
        {
            var key = _getKey(entity, component);
            TEntity existing;
            if (_index.TryGetValue(key, out existing) && existing != entity)
            {
                throw new EntitasException("Entity for key '" + key + "' already exists in index '" + _name + "'!",
                    "Only one entity per key is allowed in a PrimaryEntityIndex.");
            }
            _index[key] = entity;
        }

        protected override void RemoveEntity(TEntity entity, IComponent component)
        {
            var key = _getKey(entity, component);
            TEntity existing;
            if (_index.TryGetValue(key, out existing) && existing == entity)
            {
                _index.Remove(key);
            }
        }
    }
}
