/*
 * Forwards every change of the ConstructionFinished flag on a core entity to the UI entities whose
 * ConstructionFinishedStateListener targets its id, passing the flag's current value.
 */
using System.Collections.Generic;
using Entitas;
using Game.Plugins.Decorators;
using TalmeRa.SurvivalCity.SVShared.Core;
using static CoreMatcher;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyConstructionFinishedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        [Preserve]
        public NotifyConstructionFinishedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(ConstructionFinished.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only entities with an Id can be matched to listeners; ones lacking it at execute
            // time are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // A fresh copy of the lookup result is iterated, so callbacks that add or remove
                // listener components cannot change the collection mid-loop.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithConstructionFinishedStateListener(e.id.value));

                foreach (var listener in listeners)
                {
                    if (listener.hasConstructionFinishedStateListener)
                    {
                        // Passing the current flag covers both directions: when the flag is
                        // removed, listeners receive false.
                        listener.constructionFinishedStateListener.listener.IsConstructionFinishedChanged(e.isConstructionFinished);
                    }
                }
            }
        }
    }
}
