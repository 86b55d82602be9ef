/*
 * Pushes mercenary-info changes from entities of the first context to the state listeners in the
 * second context that target them by id. The listener index is copied into a shared list for each
 * entity. Each listener then receives the meta entity id if the info is still present, or a
 * removal call if it is not.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyMercenaryInfoStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// One list serves all entities and calls, hence the Clear before every fill.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMercenaryInfoStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2)
            : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.MercenaryInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Without an id an entity has no key into the listener index, so it is skipped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Current presence decides the branch, so info that was added and then removed
                // before Execute produces only MercenaryInfoRemoved.
                if (entity.hasMercenaryInfo)
                {
                    listeners.Clear();
                    // The copied list stays unchanged while callbacks add or remove listener
                    // components; the check below skips listeners that lost theirs.
                    listeners.AddRange(uiContext.GetEntitiesWithMercenaryInfoStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasMercenaryInfoStateListener)
                        {
                            listener.mercenaryInfoStateListener.listener.MercenaryInfoChanged(entity.mercenaryInfo.mercenaryMetaEntityId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMercenaryInfoStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasMercenaryInfoStateListener)
                        {
                            listener.mercenaryInfoStateListener.listener.MercenaryInfoRemoved();
                        }
                    }
                }
            }
        }
    }
}
