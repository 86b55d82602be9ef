/*
 * Forwards every entity entering or leaving the core group of entities that hold both Id and
 * ShotFired to all shot-fired group event listeners, as ShotFiredAdded or ShotFiredRemoved with
 * the entity id and its shot-fired component. Initialize subscribes to the group's add and remove
 * events and TearDown unsubscribes. Entitas returns the same cached group for an equal matcher, so
 * TearDown detaches from the group that Initialize attached to.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ShotFiredGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext coreContext;
        IGroup<UIEntity> shotFiredGroupEventListenerGroup;

        public ShotFiredGroupEventListenerSystem(CoreContext coreContext, UIContext uiContext)
        {
            this.coreContext = coreContext;
            shotFiredGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ShotFiredGroupEventListener);
        }

        /// <summary>
        /// The component argument is the one whose change moved the entity out of the group. If it
        /// is the removed ShotFired, it is used directly because the entity no longer has one, and
        /// the id is read from the entity. Otherwise Id was removed, so the id is cast from the
        /// argument and ShotFired is read from the entity.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var shotFiredComponent = component as ShotFiredComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent idComponent;
            if (shotFiredComponent == null)
            {
                shotFiredComponent = entity.shotFired;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listeners = shotFiredGroupEventListenerGroup.GetEntities();
            foreach (var uiEntity in listeners)
            {
                uiEntity.shotFiredGroupEventListener.listener.ShotFiredRemoved(idComponent.value, shotFiredComponent);
            }
        }

        /// <summary>
        /// Entry uses the same choice. An entity with Id 7 gaining ShotFired passes the
        /// ShotFiredComponent, with 7 read from entity.id; an entity already holding ShotFired that
        /// gains Id passes the IdComponent instead.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var shotFiredComponent = component as ShotFiredComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent idComponent;
            if (shotFiredComponent == null)
            {
                shotFiredComponent = entity.shotFired;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listeners = shotFiredGroupEventListenerGroup.GetEntities();
            foreach (var uiEntity in listeners)
            {
                uiEntity.shotFiredGroupEventListener.listener.ShotFiredAdded(idComponent.value, shotFiredComponent);
            }
        }

        public void Initialize()
        {
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.ShotFired));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.ShotFired));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
