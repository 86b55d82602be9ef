// Working replacement for Entitas (entity-component-system core): the context that creates entities and keeps their groups and indices, written from the game's callers.
using System;
using System.Collections.Generic;

namespace Entitas
{
    /// <summary>
    /// Creates and reuses entities, keeps one group per matcher and updates the groups as
    /// components change. Entity indices are registered by name.
    /// </summary>
    public class Context<TEntity> : IContext<TEntity> where TEntity : class, IEntity, new()
    {
        public event ContextEntityChanged OnEntityCreated;

        readonly int _totalComponents;
        readonly int _startCreationIndex;
        readonly ContextInfo _contextInfo;
        readonly Func<IEntity, IAERC> _aercFactory;
        readonly Stack<IComponent>[] _componentPools;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        readonly Stack<TEntity> _reusableEntities = new Stack<TEntity>();
        readonly Dictionary<IMatcher<TEntity>, IGroup<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, IGroup<TEntity>>();
        readonly List<IGroup<TEntity>>[] _groupsForIndex;
        readonly Dictionary<string, IEntityIndex> _entityIndices = new Dictionary<string, IEntityIndex>();
        readonly List<GroupChanged<TEntity>> _eventBuffer = new List<GroupChanged<TEntity>>();
        readonly List<IGroup<TEntity>> _groupBuffer = new List<IGroup<TEntity>>();

        readonly EntityComponentChanged _cachedEntityChanged;
        readonly EntityComponentReplaced _cachedComponentReplaced;
        readonly EntityEvent _cachedEntityReleased;
        readonly EntityEvent _cachedDestroyEntity;

        int _creationIndex;
        TEntity[] _entitiesCache;

        /// <summary>
        /// totalComponents has to equal the length of contextInfo.componentNames.
        /// </summary>
        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, Func<IEntity, IAERC> aercFactory)
        {
            if (contextInfo.componentNames.Length != totalComponents)
            {
                throw new ContextInfoException("Invalid ContextInfo for '" + contextInfo.name + "'!\nExpected " + totalComponents + " componentName(s) but got " + contextInfo.componentNames.Length + ".",
                    "The context's component count and its lookup's componentNames must match.");
            }
            _totalComponents = totalComponents;
            _startCreationIndex = startCreationIndex;
            _creationIndex = startCreationIndex;
            _contextInfo = contextInfo;
            _aercFactory = aercFactory;
            _componentPools = new Stack<IComponent>[totalComponents];
            _groupsForIndex = new List<IGroup<TEntity>>[totalComponents];

            _cachedEntityChanged = UpdateGroupsComponentAddedOrRemoved;
            _cachedComponentReplaced = UpdateGroupsComponentReplaced;
            _cachedEntityReleased = OnEntityReleased;
            _cachedDestroyEntity = OnDestroyEntity;
        }

        public ContextInfo contextInfo { get { return _contextInfo; } }
        public int count { get { return _entities.Count; } }

        /// <summary>
        /// A new entity, or a destroyed and released one reused under the next creation index.
        /// </summary>
        public TEntity CreateEntity()
        {
            TEntity entity;
            if (_reusableEntities.Count > 0)
            {
                entity = _reusableEntities.Pop();
                ((Entity)(object)entity).Reactivate(_creationIndex++);
            }
            else
            {
                entity = new TEntity();
                var baseEntity = (Entity)(object)entity;
                baseEntity.Initialize(_creationIndex++, _totalComponents, _componentPools, _contextInfo, _aercFactory(entity));
            }
            entity.Retain(this);
            _entities.Add(entity);
            _entitiesCache = null;

            entity.OnComponentAdded += _cachedEntityChanged;
            entity.OnComponentRemoved += _cachedEntityChanged;
            entity.OnComponentReplaced += _cachedComponentReplaced;
            entity.OnEntityReleased += _cachedEntityReleased;
            entity.OnDestroyEntity += _cachedDestroyEntity;

            if (OnEntityCreated != null)
            {
                OnEntityCreated(this, entity);
            }
            return entity;
        }

        void OnDestroyEntity(IEntity entity)
        {
            var tEntity = (TEntity)entity;
            if (!_entities.Remove(tEntity))
            {
                throw new EntitasException("Context does not contain entity " + entity + "!", "This cannot happen!?");
            }
            _entitiesCache = null;
            ((Entity)entity).InternalDestroy();
            // Once no collector or reactive system holds it any more, OnEntityReleased puts it
            // into the reuse pool.
            entity.Release(this);
        }

        void OnEntityReleased(IEntity entity)
        {
            if (entity.isEnabled)
            {
                throw new EntitasException("Cannot release " + entity + "!", "The entity is still active; only destroyed entities are released.");
            }
            var tEntity = (TEntity)entity;
            ((Entity)entity).RemoveAllOnEntityReleasedHandlers();
            _reusableEntities.Push(tEntity);
        }

        void DestroyAllEntities()
        {
            foreach (var entity in GetEntities())
            {
                entity.Destroy();
            }
        }

        /// <summary>
        /// Destroys every entity and restarts the creation index. Groups and entity indices stay
        /// registered and are empty afterwards.
        /// </summary>
        public void Reset()
        {
            DestroyAllEntities();
            _creationIndex = _startCreationIndex;
        }

        /// <summary>
        /// A snapshot array of all active entities, shared until the next create or destroy.
        /// </summary>
        public TEntity[] GetEntities()
        {
            if (_entitiesCache == null)
            {
                _entitiesCache = new TEntity[_entities.Count];
                _entities.CopyTo(_entitiesCache);
            }
            return _entitiesCache;
        }

        /// <summary>
        /// The group for this matcher, created and filled on first request and the same object
        /// for every later request with an equal matcher.
        /// </summary>
        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher)
        {
            IGroup<TEntity> group;
            if (!_groups.TryGetValue(matcher, out group))
            {
                group = new Group<TEntity>(matcher);
                foreach (var entity in GetEntities())
                {
                    group.HandleEntitySilently(entity);
                }
                _groups.Add(matcher, group);
                foreach (var index in matcher.indices)
                {
                    if (_groupsForIndex[index] == null)
                    {
                        _groupsForIndex[index] = new List<IGroup<TEntity>>();
                    }
                    _groupsForIndex[index].Add(group);
                }
            }
            return group;
        }

        /// <summary>
        /// Registers an index under its name; a second index with the same name throws.
        /// </summary>
        public void AddEntityIndex(IEntityIndex entityIndex)
        {
            if (_entityIndices.ContainsKey(entityIndex.name))
            {
                throw new EntitasException("Cannot add EntityIndex '" + entityIndex.name + "' to context '" + _contextInfo.name + "'!",
                    "An EntityIndex with this name has already been added.");
            }
            _entityIndices.Add(entityIndex.name, entityIndex);
        }

        public IEntityIndex GetEntityIndex(string name)
        {
            IEntityIndex entityIndex;
            if (!_entityIndices.TryGetValue(name, out entityIndex))
            {
                throw new EntitasException("Cannot get EntityIndex '" + name + "' from context '" + _contextInfo.name + "'!",
                    "No EntityIndex with this name has been added.");
            }
            return entityIndex;
        }

        void UpdateGroupsComponentAddedOrRemoved(IEntity entity, int index, IComponent component)
        {
            var groups = _groupsForIndex[index];
            if (groups == null)
            {
                return;
            }
            var tEntity = (TEntity)entity;
            // Membership of every group changes first; the events follow, so a handler sees all
            // groups already up to date.
            var start = _eventBuffer.Count;
            for (int i = 0; i < groups.Count; i++)
            {
                var changed = groups[i].HandleEntity(tEntity);
                if (changed != null)
                {
                    _eventBuffer.Add(changed);
                    _groupBuffer.Add(groups[i]);
                }
            }
            var end = _eventBuffer.Count;
            for (int i = start; i < end; i++)
            {
                _eventBuffer[i](_groupBuffer[i], tEntity, index, component);
            }
            _eventBuffer.RemoveRange(start, end - start);
            _groupBuffer.RemoveRange(start, end - start);
        }

        void UpdateGroupsComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        {
            var groups = _groupsForIndex[index];
            if (groups == null)
            {
                return;
            }
            var tEntity = (TEntity)entity;
            for (int i = 0; i < groups.Count; i++)
            {
                groups[i].UpdateEntity(tEntity, index, previousComponent, newComponent);
            }
        }

        public override string ToString()
        {
            return _contextInfo.name;
        }
    }
}

namespace Entitas
{
    /// <summary>
    /// context.GetEntities(matcher): the entities of the matcher's group.
    /// </summary>
    public static class ContextExtension
    {
        public static TEntity[] GetEntities<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher) where TEntity : class, IEntity
        {
            return context.GetGroup(matcher).GetEntities();
        }
    }
}
