/*
 * Reports every addition or removal of the Focus flag on a core entity to the UI listeners indexed
 * under its id. Both directions use IsFocusChanged with the flag's current value, so a removal
 * arrives as false.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using System.Collections.Generic;

    using Entitas;

    public class NotifyFocusStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;

        public NotifyFocusStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Focus.AddedOrRemoved());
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
                // Copying the indexed listeners lets callbacks change listener components safely
                // during iteration.
                var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithFocusStateListener(entity.id.value));

                foreach (var listener in listeners)
                {
                    if (listener.hasFocusStateListener)
                    {
                        listener.focusStateListener.listener.IsFocusChanged(entity.isFocus);
                    }
                }
            }
        }
    }
}
