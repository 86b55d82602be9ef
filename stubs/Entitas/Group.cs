// Working replacement for Entitas (entity-component-system core): groups of the entities that a matcher accepts, written from the game's callers.
using System.Collections;
using System.Collections.Generic;

namespace Entitas
{
    public delegate void GroupChanged<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent component) where TEntity : class, IEntity;

    /// <summary>
    /// Which group changes a collector reacts to.
    /// </summary>
    public enum GroupEvent : byte
    {
        Added,
        Removed,
        AddedOrRemoved
    }

    /// <summary>
    /// The live set of a context's entities that match one matcher.
    /// </summary>
    public interface IGroup<TEntity> : IEnumerable<TEntity> where TEntity : class, IEntity
    {
        event GroupChanged<TEntity> OnEntityAdded;
        event GroupChanged<TEntity> OnEntityRemoved;

        int count { get; }
        IMatcher<TEntity> matcher { get; }

        void HandleEntitySilently(TEntity entity);
        GroupChanged<TEntity> HandleEntity(TEntity entity);
        void UpdateEntity(TEntity entity, int index, IComponent previousComponent, IComponent newComponent);

        bool ContainsEntity(TEntity entity);
        TEntity[] GetEntities();
        TEntity GetSingleEntity();
    }

    /// <summary>
    /// The context keeps each group up to date as components change. An entity that starts to
    /// match raises OnEntityAdded, one that stops matching raises OnEntityRemoved, and a replaced
    /// component on a member raises Removed, then Added.
    /// </summary>
    public class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity
    {
        public event GroupChanged<TEntity> OnEntityAdded;
        public event GroupChanged<TEntity> OnEntityRemoved;

        readonly IMatcher<TEntity> _matcher;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        TEntity[] _entitiesCache;
        TEntity _singleEntityCache;
        string _toStringCache;

        public Group(IMatcher<TEntity> matcher)
        {
            _matcher = matcher;
        }

        public int count { get { return _entities.Count; } }
        public IMatcher<TEntity> matcher { get { return _matcher; } }

        /// <summary>
        /// Adds or removes the entity without raising events (used when the group is first filled).
        /// </summary>
        public void HandleEntitySilently(TEntity entity)
        {
            if (_matcher.Matches(entity))
            {
                AddSilently(entity);
            }
            else
            {
                RemoveSilently(entity);
            }
        }

        /// <summary>
        /// Adds or removes the entity and returns the event to raise, or null when membership did
        /// not change. The context raises the events only after every group is updated.
        /// </summary>
        public GroupChanged<TEntity> HandleEntity(TEntity entity)
        {
            if (_matcher.Matches(entity))
            {
                return AddSilently(entity) ? OnEntityAdded : null;
            }
            return RemoveSilently(entity) ? OnEntityRemoved : null;
        }

        public void UpdateEntity(TEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        {
            if (_entities.Contains(entity))
            {
                if (OnEntityRemoved != null)
                {
                    OnEntityRemoved(this, entity, index, previousComponent);
                }
                if (OnEntityAdded != null)
                {
                    OnEntityAdded(this, entity, index, newComponent);
                }
            }
        }

        bool AddSilently(TEntity entity)
        {
            if (entity.isEnabled && _entities.Add(entity))
            {
                Changed();
                return true;
            }
            return false;
        }

        bool RemoveSilently(TEntity entity)
        {
            if (_entities.Remove(entity))
            {
                Changed();
                return true;
            }
            return false;
        }

        void Changed()
        {
            _entitiesCache = null;
            _singleEntityCache = null;
        }

        public bool ContainsEntity(TEntity entity)
        {
            return _entities.Contains(entity);
        }

        /// <summary>
        /// A snapshot array, shared between calls until the group changes; do not modify it.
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
        /// The only entity, null for none; more than one throws.
        /// </summary>
        public TEntity GetSingleEntity()
        {
            if (_singleEntityCache == null)
            {
                var c = _entities.Count;
                if (c == 1)
                {
                    using (var enumerator = _entities.GetEnumerator())
                    {
                        enumerator.MoveNext();
                        _singleEntityCache = enumerator.Current;
                    }
                }
                else if (c == 0)
                {
                    return null;
                }
                else
                {
                    throw new EntitasException("Cannot get the single entity from " + this + "!\nGroup contains " + c + " entities:\n" + string.Join("\n", GetEntities()),
                        "Make sure there is only one entity that matches.");
                }
            }
            return _singleEntityCache;
        }

        /// <summary>
        /// Enumerates the live set; changing the group while enumerating throws, so use
        /// GetEntities for loops that change components.
        /// </summary>
        public IEnumerator<TEntity> GetEnumerator()
        {
            return _entities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            if (_toStringCache == null)
            {
                _toStringCache = "Group(" + _matcher + ")";
            }
            return _toStringCache;
        }
    }
}
