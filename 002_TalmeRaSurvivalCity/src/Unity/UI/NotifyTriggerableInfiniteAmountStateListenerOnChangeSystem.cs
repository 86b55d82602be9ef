/*
 * Forwards every addition or removal of the infinite-amount flag on an id-bearing core entity to
 * the UI listeners registered for that id. Unlike value components there is no separate removal
 * callback: one call carries the flag's current state.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyTriggerableInfiniteAmountStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;

        public NotifyTriggerableInfiniteAmountStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.TriggerableInfiniteAmount.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // A new list is allocated per entity, giving a snapshot that callbacks cannot
                // change mid-loop.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithTriggerableInfiniteAmountStateListener(entity.id.value));

                foreach (var listener in listeners)
                {
                    if (listener.hasTriggerableInfiniteAmountStateListener)
                    {
                        // The current flag is passed, so an addition sends true and a removal
                        // sends false. If the flag flips twice within one batch, only the final
                        // state is sent.
                        listener.triggerableInfiniteAmountStateListener.listener.IsTriggerableInfiniteAmountChanged(entity.isTriggerableInfiniteAmount);
                    }
                }
            }
        }
    }
}
