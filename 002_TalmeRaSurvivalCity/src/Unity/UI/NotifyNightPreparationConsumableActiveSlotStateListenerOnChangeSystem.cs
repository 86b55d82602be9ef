/*
 * Notifies listeners indexed by a slot entity's id whenever that entity's active-slot component is
 * added, replaced or removed. The branch depends on whether the component is present when the
 * system runs, not on which event collected the entity. A present component sends its coreEntityId
 * to each listener; an absent one sends a removal notice, even if the component was added and then
 * removed in the same frame.
 */
using UnityEngine;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyNightPreparationConsumableActiveSlotStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;

        /// <summary>
        /// Cleared and refilled for each collected entity, so iteration runs over a copy of the
        /// index result.
        /// </summary>
        List< UIEntity > listeners = new List<UIEntity>();

        public NotifyNightPreparationConsumableActiveSlotStateListenerOnChangeSystem( UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
            uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.NightPreparationConsumableActiveSlot.AddedOrRemoved());
		}
        
		protected override bool Filter(UIEntity entity)
		{
            // The id is the key of the listener index, so entities without one cannot be matched.
            return entity.hasId;
		}
	
		protected override void Execute(List<UIEntity> entities)
		{
            foreach( var e in entities)
            {
                if( e.hasNightPreparationConsumableActiveSlot) // This means the entity ( the nightPreparationConsumableActiveSlot ) was added or changed
                {
                    listeners.Clear();
                    listeners.AddRange( uiContext.GetEntitiesWithNightPreparationConsumableActiveSlotStateListener( e.id.value));

                    foreach( var c in listeners)
                    {
                        // Passes the coreEntityId held by the slot component, not the id of the
                        // changed entity.
                        if( c.hasNightPreparationConsumableActiveSlotStateListener)
                            c.nightPreparationConsumableActiveSlotStateListener.listener.NightPreparationConsumableActiveSlotChanged( e.nightPreparationConsumableActiveSlot.coreEntityId);
                    }
                }
                else // This means the entity ( the nightPreparationConsumableActiveSlot ) was removed
                {
                    listeners.Clear();
                    listeners.AddRange( uiContext.GetEntitiesWithNightPreparationConsumableActiveSlotStateListener( e.id.value));

                    foreach( var c in listeners)
                    {
                        // Reached for a removal, and also when the component was added and removed
                        // again before the system ran.
                        if( c.hasNightPreparationConsumableActiveSlotStateListener)
                            c.nightPreparationConsumableActiveSlotStateListener.listener.NightPreparationConsumableActiveSlotRemoved();
                    }
                }
            }
		}
	}
}
