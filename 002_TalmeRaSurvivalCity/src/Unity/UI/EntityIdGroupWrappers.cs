using System;
using System.Collections;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// The ids of a group's entities as a read-only collection. It reads the group live, so a
    /// listener handed the wrapper always sees the current members, in the group's order.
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

        public int Count
        {
            get { return group.count; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// True when the context holds an entity with this id and that entity is in the group.
        /// </summary>
        public bool Contains(TEntityId item)
        {
            var entity = GetEntity(item);
            return entity != null && group.ContainsEntity(entity);
        }

        public void CopyTo(TEntityId[] array, int arrayIndex)
        {
            foreach (var entity in group.GetEntities())
            {
                array[arrayIndex++] = GetId(entity);
            }
        }

        public IEnumerator<TEntityId> GetEnumerator()
        {
            // A copy of the members, so a listener may change the group while it walks the ids.
            foreach (var entity in group.GetEntities())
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
            throw new NotSupportedException("The ids follow the group; they cannot be added.");
        }

        public bool Remove(TEntityId item)
        {
            throw new NotSupportedException("The ids follow the group; they cannot be removed.");
        }

        public void Clear()
        {
            throw new NotSupportedException("The ids follow the group; they cannot be cleared.");
        }
    }

    /// <summary>
    /// The CoreEntityIds of a group of core entities.
    /// </summary>
    public class CoreEntityIdGroupWrapper : EntityIdGroupWrapper<CoreEntity, CoreEntityId>
    {
        public CoreEntityIdGroupWrapper(IGroup<CoreEntity> group, IContext<CoreEntity> context) : base(group, context)
        {
        }

        protected override CoreEntityId GetId(CoreEntity entity)
        {
            return entity.id.value;
        }

        protected override CoreEntity GetEntity(CoreEntityId id)
        {
            return context.GetEntityWithId(id);
        }
    }

    /// <summary>
    /// The MetaEntityIds of a group of meta entities.
    /// </summary>
    public class MetaEntityIdGroupWrapper : EntityIdGroupWrapper<MetaEntity, MetaEntityId>
    {
        public MetaEntityIdGroupWrapper(IGroup<MetaEntity> group, IContext<MetaEntity> context) : base(group, context)
        {
        }

        protected override MetaEntityId GetId(MetaEntity entity)
        {
            return entity.id.value;
        }

        protected override MetaEntity GetEntity(MetaEntityId id)
        {
            return context.GetEntityWithId(id);
        }
    }

    /// <summary>
    /// The UIEntityIds of a group of UI entities.
    /// </summary>
    public class UIEntityIdGroupWrapper : EntityIdGroupWrapper<UIEntity, UIEntityId>
    {
        public UIEntityIdGroupWrapper(IGroup<UIEntity> group, IContext<UIEntity> context) : base(group, context)
        {
        }

        protected override UIEntityId GetId(UIEntity entity)
        {
            return entity.id.value;
        }

        protected override UIEntity GetEntity(UIEntityId id)
        {
            return context.GetEntityWithId(id);
        }
    }
}
