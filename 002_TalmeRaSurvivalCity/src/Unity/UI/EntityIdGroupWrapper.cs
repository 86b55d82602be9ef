using System;
using System.Collections;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Read-only live view of a group as the ids of its entities: it follows the group as entities
    /// join or leave it, so one wrapper can be built once and handed to listeners on every change.
    /// </summary>
    public abstract class EntityIdGroupWrapper<TEntity, TEntityId> : ICollection<TEntityId>
        where TEntity : class, IEntity
    {
        protected readonly IGroup<TEntity> group;
        protected readonly IContext<TEntity> context;

        protected EntityIdGroupWrapper(IGroup<TEntity> group, IContext<TEntity> context)
        {
            this.group = group;
            this.context = context;
        }

        protected abstract TEntityId GetId(TEntity entity);
        protected abstract TEntity GetEntity(TEntityId id);

        public int Count { get { return group.count; } }

        public bool IsReadOnly { get { return true; } }

        public bool Contains(TEntityId item)
        {
            TEntity entity = GetEntity(item);
            return entity != null && group.ContainsEntity(entity);
        }

        public void CopyTo(TEntityId[] array, int arrayIndex)
        {
            foreach (TEntity entity in group.GetEntities())
            {
                array[arrayIndex++] = GetId(entity);
            }
        }

        public IEnumerator<TEntityId> GetEnumerator()
        {
            // Enumerates a snapshot, so listeners may change the group while walking the ids.
            foreach (TEntity entity in group.GetEntities())
            {
                yield return GetId(entity);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(TEntityId item)
        {
            throw new NotSupportedException("The ids follow the group; change the entities instead.");
        }

        public bool Remove(TEntityId item)
        {
            throw new NotSupportedException("The ids follow the group; change the entities instead.");
        }

        public void Clear()
        {
            throw new NotSupportedException("The ids follow the group; change the entities instead.");
        }
    }
}
