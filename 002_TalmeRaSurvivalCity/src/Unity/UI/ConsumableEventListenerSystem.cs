/*
 * Notifies every UI entity with a ConsumableEventListener whenever core entities gain or lose a
 * Consumable component, passing the same id collection built over the Consumable group. Changes
 * are coalesced, so each listener is called once per Execute no matter how many consumables
 * changed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using static CoreMatcher;
using static UIMatcher;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConsumableEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<CoreEntityId> targets;

        public ConsumableEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(ConsumableEventListener);
            var targetGroup = coreContext.GetGroup(Consumable);
            targets = new CoreEntityIdGroupWrapper(targetGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(Consumable.AddedOrRemoved());
        }

        /// <summary>
        /// Returning true keeps entities whose Consumable was removed, so removals also trigger a
        /// notification.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The changed entities themselves are ignored; for example, two consumables removed in
            // one frame still mean one call per listener.
            var listeners = listenersGroup.GetEntities();
            foreach(var listener in listeners)
            {
                listener.consumableEventListener.listener.ConsumableAddedOrRemoved(targets);
            }
        }

    }
}
