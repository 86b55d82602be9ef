/*
 * Broadcasts a whole-collection notification when any entity gains or loses GearDetailsConsumable.
 * Every listener entity in the second context receives the same targets collection, rather than
 * the individual changed entities. That collection is built once in the constructor from the first
 * context's group of entities holding the component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GearDetailsConsumableEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private IGroup<UIEntity> listenersGroup;
        private ICollection<UIEntityId> targets;

        public GearDetailsConsumableEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext)
        {
            listenersGroup = uiContext2.GetGroup(UIMatcher.GearDetailsConsumableEventListener);

            var group = uIContext.GetGroup(UIMatcher.GearDetailsConsumable);
            targets = new UIEntityIdGroupWrapper(group, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.GearDetailsConsumable.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            var listeners = listenersGroup.GetEntities();
            foreach(var listener in listeners)
            {
                // Called once per listener per batch, however many entities changed. The listener
                // reads the targets object built from that group.
                listener.gearDetailsConsumableEventListener.listener.GearDetailsConsumableAddedOrRemoved(targets);
            }
        }
    }
}
