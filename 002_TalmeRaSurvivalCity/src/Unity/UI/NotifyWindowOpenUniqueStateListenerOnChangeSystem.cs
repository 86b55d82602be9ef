/*
 * Reports each add or removal of the window-open flag to all registered listeners. Every collected
 * entity causes one pass over the listener group, passing the flag as it stands when the batch
 * runs: true after an add and false after a removal.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyWindowOpenUniqueStateListenerOnChangeSystem :
        ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyWindowOpenUniqueStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.WindowOpen.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // No entity is filtered out, because a removal must still lead to a false call.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var listeners = uiContext
                    .GetGroup(UIMatcher.WindowOpenUniqueStateListener)
                    .GetEntities();
                foreach (var listenerEntity in listeners)
                {
                    // This catches a listener component removed by an earlier callback during this
                    // loop.
                    if (listenerEntity.hasWindowOpenUniqueStateListener)
                    {
                        listenerEntity.windowOpenUniqueStateListener.listener
                            .IsWindowOpenChanged(
                                entity.isWindowOpen);
                    }
                }
            }
        }
    }
}
