/*
 * Forwards mercenary-costs changes from entities of the first context to the state listeners in
 * the second context that target them by id. The listener index result is copied into a reused
 * list. Listeners then get the current value if the entity still holds costs info, or a removal
 * call if it does not.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyMercenaryCostsInfoStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Reused across entities and calls, so each branch clears it first to avoid calling an
        /// earlier entity's listeners again.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMercenaryCostsInfoStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2)
            : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.MercenaryCostsInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The id is what the listener index is searched by, so entities lacking it are
            // filtered out.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The component's presence at Execute time picks the branch; an add and a later
                // removal before this runs yield only MercenaryCostsInfoRemoved.
                if (entity.hasMercenaryCostsInfo)
                {
                    listeners.Clear();
                    // Copying keeps the walk stable if a callback changes listener components; the
                    // has-check skips any listener emptied by an earlier callback.
                    listeners.AddRange(uiContext.GetEntitiesWithMercenaryCostsInfoStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasMercenaryCostsInfoStateListener)
                        {
                            listener.mercenaryCostsInfoStateListener.listener.MercenaryCostsInfoChanged(entity.mercenaryCostsInfo.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMercenaryCostsInfoStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasMercenaryCostsInfoStateListener)
                        {
                            listener.mercenaryCostsInfoStateListener.listener.MercenaryCostsInfoRemoved();
                        }
                    }
                }
            }
        }
    }
}
