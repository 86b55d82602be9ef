/*
 * Forwards each set or clear of the pause flag in the core context to all pause listeners in the
 * UI context, passing the flag's value as read during Execute.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyPauseUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyPauseUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Pause.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The listener array is fetched once per collected entity; the component check
                // skips listeners whose component was removed by an earlier callback in the same
                // pass.
                var listeners = uiContext.GetGroup(UIMatcher.PauseUniqueStateListener).GetEntities();
                foreach (var listener in listeners)
                {
                    if (listener.hasPauseUniqueStateListener)
                        listener.pauseUniqueStateListener.listener.IsPauseChanged(e.isPause);
                }
            }
        }
    }
}
