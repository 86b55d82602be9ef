/*
 * Forwards every change of the ConstructionPaused flag on a core entity to the UI entities whose
 * ConstructionPausedStateListener targets its id, sending the flag's value at execute time.
 */
using System.Collections.Generic;
using Entitas;
using Game.Plugins.Decorators;
using TalmeRa.SurvivalCity.SVShared.Core;
using static CoreMatcher;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyConstructionPausedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        [Preserve]
        public NotifyConstructionPausedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(ConstructionPaused.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are keyed by id value, so entities without an Id when Execute runs are
            // skipped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Copying the lookup result into a new list keeps iteration stable if a callback
                // adds or removes listener components.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithConstructionPausedStateListener(e.id.value));

                foreach (var listener in listeners)
                {
                    if (listener.hasConstructionPausedStateListener)
                    {
                        // Sends the current value, so removing the flag delivers false and adding
                        // it delivers true.
                        listener.constructionPausedStateListener.listener.IsConstructionPausedChanged(e.isConstructionPaused);
                    }
                }
            }
        }
    }
}
