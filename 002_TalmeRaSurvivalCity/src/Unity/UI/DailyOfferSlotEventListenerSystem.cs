/*
 * Broadcasts the set of daily-offer slot entities to every event listener whenever any entity
 * gains or loses a slot component. The targets are an id collection wrapped around the slot group.
 * It is built once in the constructor and handed as-is to each listener.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Will notify the listeners when a new entity with DailyOfferSlot is created or destroyed. DailyOffer only !
    /// </summary>
    public class DailyOfferSlotEventListenerSystem : ReactiveSystem<UIEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<UIEntityId> targets;

        public DailyOfferSlotEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext)
        {
            listenersGroup = uiContext2.GetGroup(UIMatcher.DailyOfferSlotEventListener);
            var group = uIContext.GetGroup(UIMatcher.DailyOfferSlot);
            targets = new UIEntityIdGroupWrapper(group, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyOfferSlot.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Removed entities are kept, because a removal must also trigger the broadcast.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // Listeners are called once per batch, not once per changed entity. For example, three
            // slots added in one frame give each listener a single call.
            var events = listenersGroup.GetEntities();
            foreach (var entity in events)
            {
                entity.dailyOfferSlotEventListener.listener.DailyOfferSlotAddedOrRemoved(targets);
            }
        }
    }
}
