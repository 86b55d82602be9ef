/*
 * Reports slot changes of daily-offer entities to the listeners registered for each entity's id.
 * The collector watches the target context for the slot component being added or removed, and
 * Filter drops entities without an id. Execute then looks up listeners in uiContext2 by that id.
 * An entity that still holds a slot sends its slot number, and one that lost it sends a removal
 * call.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyDailyOfferSlotStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Reused for every lookup to avoid a new list per entity; it is cleared before each fill.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyDailyOfferSlotStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyOfferSlot.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (entity.hasDailyOfferSlot)
                {
                    listeners.Clear();
                    // Copying the index result into a list lets a callback add or remove listener
                    // components without changing the collection being looped over.
                    listeners.AddRange(uiContext.GetEntitiesWithDailyOfferSlotStateListener(entity.id.value));
                    foreach (var targetEntity in listeners)
                    {
                        // Rechecked because an earlier callback in this loop may have removed the
                        // component from a later listener.
                        if (targetEntity.hasDailyOfferSlotStateListener)
                        {
                            targetEntity.dailyOfferSlotStateListener.listener.DailyOfferSlotChanged(entity.dailyOfferSlot.slotNumber);
                        }
                    }
                }
                else
                {
                    // Reached when the slot was removed; the entity still has its id, so the
                    // listeners registered for it can be found.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDailyOfferSlotStateListener(entity.id.value));
                    foreach (var targetEntity in listeners)
                    {
                        if (targetEntity.hasDailyOfferSlotStateListener)
                        {
                            targetEntity.dailyOfferSlotStateListener.listener.DailyOfferSlotRemoved();
                        }
                    }
                }
            }
        }
    }
}
