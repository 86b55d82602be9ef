/*
 * Reacts to a ConsumableAmount component being added to or removed from core entities. It forwards
 * the outcome to every UI entity whose ConsumableAmountStateListener targets that entity's id:
 * ConsumableAmountChanged with the current value, or ConsumableAmountRemoved. Which callback is
 * sent depends on the entity's state when Execute runs.
 */
using System.Collections.Generic;
using Entitas;
using Game.Plugins.Decorators;
using TalmeRa.SurvivalCity.SVShared.Core;
using static CoreMatcher;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyConsumableAmountStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Reused buffer, cleared and refilled for each changed entity, so callbacks iterate a copy
        /// that their own component changes cannot alter.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        [Preserve]
        public NotifyConsumableAmountStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(ConsumableAmount.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an Id cannot be matched to listeners and are dropped at execute
            // time.
            return entity.hasId;

        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The collector catches both additions and removals, so presence of the component
                // now selects Changed or Removed.
                if (e.hasConsumableAmount)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithConsumableAmountStateListener(e.id.value));

                    foreach (var listener in listeners)
                    {
                        // A previous callback may have stripped this listener's component, so it
                        // is checked again before use.
                        if (listener.hasConsumableAmountStateListener)
                        { 
                            listener.consumableAmountStateListener.listener.ConsumableAmountChanged(e.consumableAmount.value);
                        }   
                    }
                }else
                {
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithConsumableAmountStateListener(e.id.value));

					foreach (var listener in listeners)
					{
                        if (listener.hasConsumableAmountStateListener)
                        {
                            listener.consumableAmountStateListener.listener.ConsumableAmountRemoved();
                        }
					}
				}
            }
        }


    }
}
