/*
 * Reports the mercenary-available flag to the state listeners in the second context that target a
 * changed entity of the first context by id. There is no separate removal call: the flag's current
 * value, true or false, is passed either way.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyMercenaryAvailableInfoStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyMercenaryAvailableInfoStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2)
            : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.MercenaryAvailableInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Listeners are keyed by the target's id, so an entity without one cannot be matched.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // A fresh copy per entity lets callbacks add or remove listener components without
                // disturbing this loop.
                var tofollowlisteners = new List<UIEntity>(uiContext.GetEntitiesWithMercenaryAvailableInfoStateListener(entity.id.value));
                foreach (var listener in tofollowlisteners)
                {
                    if (listener.hasMercenaryAvailableInfoStateListener)
                    {
                        // A flag cleared before this runs is sent as false, so set-then-clear
                        // within one batch reports false.
                        listener.mercenaryAvailableInfoStateListener.listener.IsMercenaryAvailableInfoChanged(entity.isMercenaryAvailableInfo);
                    }
                }
            }
        }
    }
}
