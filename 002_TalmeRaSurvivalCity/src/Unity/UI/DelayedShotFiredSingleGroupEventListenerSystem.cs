/*
 * Forwards delayed-shot-fired additions and removals on core entities to the UI listeners
 * registered for that entity's id. It watches the group of core entities that have both an Id and
 * a DelayedShotFired component; an entity enters that group when the second of the two arrives and
 * leaves when either is removed. Each handler works out which of the two components the event
 * carried, takes the other from the entity, then looks up listeners by the id value. Initialize
 * subscribes both handlers; TearDown asks for the group with an equal matcher, which Entitas
 * returns from its group cache, so the same instance is unsubscribed.
 */
using Entitas;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DelayedShotFiredSingleGroupEventListenerSystem: Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem
    {
        CoreContext coreContext;
        global::UIContext uiContext;

        public DelayedShotFiredSingleGroupEventListenerSystem(CoreContext coreContext, global::UIContext uiContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        /// <summary>
        /// On removal the component argument is the one that was taken off, so it cannot be read
        /// from the entity and is used straight from the event.
        /// </summary>
        void Group_OnEntityRemoved(Entitas.IGroup<global::CoreEntity> group, global::CoreEntity entity, int index, Entitas.IComponent component)
        {
            var delayedShotFiredComponent = component as DelayedShotFiredComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent id;
            // If the removed component is the Id, the shot component is still on the entity and
            // the id comes from the argument; otherwise the id is still on the entity.
            if (delayedShotFiredComponent == null)
            {
                delayedShotFiredComponent = entity.delayedShotFired;
                id = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            } else
            {
                id = entity.id;
            }

            // Listeners are found by the id value, so each one only hears about the entity it
            // registered for.
            var listeners = uiContext.GetEntitiesWithDelayedShotFiredSingleGroupEventListener(id.value);
            foreach(var listener in listeners) {
                listener.delayedShotFiredSingleGroupEventListener.listener.DelayedShotFiredRemoved(delayedShotFiredComponent);
            }
        }

        /// <summary>
        /// On a replace of DelayedShotFired Entitas raises removal with the old component before
        /// addition with the new one, so listeners see Removed then Added.
        /// </summary>
        void Group_OnEntityAdded(Entitas.IGroup<global::CoreEntity> group, global::CoreEntity entity, int index, Entitas.IComponent component)
        {
            var delayedShotFiredComponent = component as DelayedShotFiredComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent id;
            // When the Id is the component that completed the match, the shot component is read
            // from the entity instead; for example, Id added after DelayedShotFired takes this
            // branch.
            if (delayedShotFiredComponent == null)
            {
                delayedShotFiredComponent = entity.delayedShotFired;
                id = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            }
            else
            {
                id = entity.id;
            }

            var listeners = uiContext.GetEntitiesWithDelayedShotFiredSingleGroupEventListener(id.value);
            foreach (var listener in listeners)
            {
                listener.delayedShotFiredSingleGroupEventListener.listener.DelayedShotFiredAdded(delayedShotFiredComponent);
            }
        }

        public void Initialize()
        {
            // Matching both components guarantees every handler call can resolve an id and a shot
            // component.
            IGroup<global::CoreEntity> group = this.coreContext.GetGroup(global::CoreMatcher.AllOf(new IMatcher<global::CoreEntity>[]
            {
                global::CoreMatcher.Id,
                global::CoreMatcher.DelayedShotFired
            }));
            group.OnEntityAdded += this.Group_OnEntityAdded;
            group.OnEntityRemoved += this.Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            IGroup<global::CoreEntity> group = this.coreContext.GetGroup(global::CoreMatcher.AllOf(new IMatcher<global::CoreEntity>[]
            {
                global::CoreMatcher.Id,
                global::CoreMatcher.DelayedShotFired
            }));
            group.OnEntityAdded -= this.Group_OnEntityAdded;
            group.OnEntityRemoved -= this.Group_OnEntityRemoved;
        }
    }
}
