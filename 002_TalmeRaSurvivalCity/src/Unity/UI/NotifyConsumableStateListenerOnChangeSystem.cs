/*
 * Reacts to a Consumable component being added to or removed from core entities. For each UI
 * entity whose ConsumableStateListener targets the changed entity's id, it sends either
 * ConsumableChanged with all thirteen consumable fields or ConsumableRemoved. The branch is chosen
 * from the entity's state when Execute runs, so a component added and removed within one frame
 * ends as ConsumableRemoved.
 */
using System.Collections.Generic;
using Entitas;
using Game.Plugins.Decorators;
using TalmeRa.SurvivalCity.SVShared.Core;
using static CoreMatcher;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyConsumableStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Shared buffer, cleared and refilled for each changed entity, so each callback loop runs
        /// over a copy that listener component changes cannot modify.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        [Preserve]
        public NotifyConsumableStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(Consumable.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are looked up by id value, so entities lacking an Id at execute time are
            // skipped.
            return entity.hasId;

        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Presence of the component now, not the triggering event, decides between the
                // changed and removed callbacks.
                if (e.hasConsumable)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithConsumableStateListener(e.id.value));

                    foreach (var listener in listeners)
                    {
                        // A callback earlier in the loop may have removed this listener's
                        // component, so it is rechecked.
                        if (listener.hasConsumableStateListener)
                        { 
                            // Argument order must match
                            // CallConsumableStateListenerInitializeSystem and the listener's
                            // ConsumableChanged signature, since all thirteen fields are passed by
                            // position.
                            listener.consumableStateListener.listener.ConsumableChanged(e.consumable.consumableType, e.consumable.baitPriorityType, e.consumable.cooldown, e.consumable.duration, e.consumable.initialDamage, e.consumable.initialDamageTargetType, e.consumable.radius, e.consumable.tickDamage, e.consumable.tickDamageTargetType, e.consumable.tickInterval, e.consumable.projectileTemplateId, e.consumable.resourcePath, e.consumable.canDamageFlying);
                        }   
                    }
                }else
                {
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithConsumableStateListener(e.id.value));

					foreach (var listener in listeners)
					{
                        if (listener.hasConsumableStateListener)
                        {
                            listener.consumableStateListener.listener.ConsumableRemoved();
                        }
					}
				}
            }
        }


    }
}
