/*
 * Broadcasts the ConsumableUI targets to every event listener whenever any entity gains or loses
 * ConsumableUI. Listeners are notified once per Execute, however many entities changed.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConsumableUIEventListenerSystem : ReactiveSystem<UIEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<UIEntityId> targets;

        public ConsumableUIEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext)
        {
            listenersGroup = uiContext2.GetGroup(UIMatcher.ConsumableUIEventListener);

            var group = uIContext.GetGroup(UIMatcher.ConsumableUI);
            // The wrapper is built once from the ConsumableUI group, and the same instance is
            // handed as an ICollection of ids to every listener on every call.
            targets = new UIEntityIdGroupWrapper(group, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConsumableUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners)
            {
                // No has-check is made: every entity returned by the listener group is called
                // directly.
                listener.consumableUIEventListener.listener.ConsumableUIAddedOrRemoved(targets);
            }
        }
    }
}
