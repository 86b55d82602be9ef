/*
 * Tells UI listeners registered for an equipper when core entities start or stop being equipped by
 * it. It subscribes to the core group of entities holding both Id and EquippedBy, so its handlers
 * run at once, inside the add or remove that moves an entity across the group, rather than in a
 * later Execute. Listeners are found by the equipper id in EquippedBy.entityId and receive the
 * equipped entity's id plus its EquippedBy component.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using System.Collections.Generic;

    using Entitas;

    public class EquippedByTargetListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext coreContext;
        private UIContext uiContext;

        public EquippedByTargetListenerSystem(CoreContext coreContext, UIContext uiContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        /// <summary>
        /// Runs when an entity leaves the group by losing Id or EquippedBy. The lost component may
        /// no longer be on the entity, so it is read from the argument and the other one from the
        /// entity.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CoreEntity> @group, CoreEntity entity, int index, IComponent component)
        {
            var equippedBy = component as SVShared.Core.EquippedByComponent;
            SVShared.Core.IdComponent input;

            if (equippedBy == null)
            {
                equippedBy = entity.equippedBy;
                input = component as SVShared.Core.IdComponent;
            }
            else
            {
                input = entity.id;
            }

            var id = input;

            HashSet<UIEntity> listeners = this.uiContext.GetEntitiesWithEquippedByTargetListener(equippedBy.entityId);

            foreach (var listener in listeners)
            {
                listener.equippedByTargetListener.listener.EquippedByRemoved(id.value, equippedBy);
            }
        }

        /// <summary>
        /// Uses the same split as the removal handler: if the entering entity just gained
        /// EquippedBy, the argument carries it and the id comes from the entity; if it just gained
        /// Id, the roles are reversed.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CoreEntity> @group, CoreEntity entity, int index, IComponent component)
        {
            var equippedBy = component as SVShared.Core.EquippedByComponent;
            SVShared.Core.IdComponent input;

            if (equippedBy == null)
            {
                equippedBy = entity.equippedBy;
                input = component as SVShared.Core.IdComponent;
            }
            else
            {
                input = entity.id;
            }

            var id = input;

            HashSet<UIEntity> listeners = this.uiContext.GetEntitiesWithEquippedByTargetListener(equippedBy.entityId);

            foreach (var listener in listeners)
            {
                listener.equippedByTargetListener.listener.EquippedByAdded(id.value, equippedBy);
            }
        }

        public void Initialize()
        {
            var group = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.EquippedBy));
            group.OnEntityAdded += this.Group_OnEntityAdded;
            group.OnEntityRemoved += this.Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Fetching the group again relies on the context returning the same group for an equal
            // matcher, so the handlers come off the instance they were added to.
            var group = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.EquippedBy));
            group.OnEntityAdded -= this.Group_OnEntityAdded;
            group.OnEntityRemoved -= this.Group_OnEntityRemoved;
        }
    }
}
