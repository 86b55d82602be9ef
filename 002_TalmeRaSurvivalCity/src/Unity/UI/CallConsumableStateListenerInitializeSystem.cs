/*
 * Pushes the full consumable description of a target core entity to a UI listener when its
 * ConsumableStateListener component is added, so a late-created view does not wait for the next
 * change. The handler is active between Initialize and TearDown. Listeners already present at
 * Initialize receive nothing from it.
 */
using Entitas;
using UnityEngine;
using Game.Plugins.Decorators;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallConsumableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        [Preserve]
        public CallConsumableStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.ConsumableStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.consumableStateListener.targetEntityId);

            // A missing target or one without a Consumable component yields no call.
            if (entity != null && entity.hasConsumable)
            {
                // All thirteen fields are passed by position in the same order
                // NotifyConsumableStateListenerOnChangeSystem uses. Adding a field means changing
                // both call sites and the listener method together.
                listener.consumableStateListener.listener.ConsumableChanged(entity.consumable.consumableType, entity.consumable.baitPriorityType, entity.consumable.cooldown, entity.consumable.duration, entity.consumable.initialDamage, entity.consumable.initialDamageTargetType, entity.consumable.radius, entity.consumable.tickDamage, entity.consumable.tickDamageTargetType, entity.consumable.tickInterval, entity.consumable.projectileTemplateId, entity.consumable.resourcePath, entity.consumable.canDamageFlying);
            }
        }
    }
}
