/*
 * Reports every addition or removal of FlaggedToBeRemoved on a core entity to the UI listeners
 * indexed under its id. A single callback covers both directions by passing the flag's current
 * value, so a removal arrives as false.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using System.Collections.Generic;

    using Entitas;

    public class NotifyFlaggedToBeRemovedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;

        public NotifyFlaggedToBeRemovedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.FlaggedToBeRemoved.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The index lookup needs id.value, so entities without Id are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // A fresh copy for each entity lets callbacks change listener components without
                // disturbing the loop.
                var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithFlaggedToBeRemovedStateListener(entity.id.value));

                foreach (var listener in listeners)
                {
                    if (listener.hasFlaggedToBeRemovedStateListener)
                    {
                        // If the flag was set and cleared before this run, the listener sees only
                        // the final false.
                        listener.flaggedToBeRemovedStateListener.listener.IsFlaggedToBeRemovedChanged(entity.isFlaggedToBeRemoved);
                    }
                }
            }
        }
    }
}
