/*
 * Reports the locked-survivor-reward flag to every unique state listener of the second context
 * whenever the flag is set on, or cleared from, an entity of the first context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyLockedSurvivorRewardUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyLockedSurvivorRewardUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2)
            : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.LockedSurvivorRewardUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // No id is needed, because listeners are found through their group rather than by
            // target id.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The group is fetched again for each changed entity, so with several entities in
                // a batch each listener is called once per entity, in batch order.
                var singlelistener = uiContext.GetGroup(UIMatcher.LockedSurvivorRewardUIUniqueStateListener).GetEntities();
                foreach (var listener in singlelistener)
                {
                    // GetEntities yields an array snapshot, so a listener whose component an
                    // earlier callback removed is skipped here.
                    if (listener.hasLockedSurvivorRewardUIUniqueStateListener)
                    {
                        listener.lockedSurvivorRewardUIUniqueStateListener.listener.IsLockedSurvivorRewardUIChanged(entity.isLockedSurvivorRewardUI);
                    }
                }
            }
        }
    }
}
