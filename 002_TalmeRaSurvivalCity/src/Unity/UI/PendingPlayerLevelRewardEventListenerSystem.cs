/*
 * Whenever a pending player level reward is added to or removed from any core entity, hands every
 * UI listener of that event the id collection built over the core group of entities holding the
 * reward. One batch produces one call per listener, however many entities changed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PendingPlayerLevelRewardEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<CoreEntityId> targets;

        public PendingPlayerLevelRewardEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.PendingPlayerLevelRewardEventListener);
            var group = coreContext.GetGroup(CoreMatcher.PendingPlayerLevelReward);
            // Built once in the constructor, so every call passes the same wrapper instance over
            // that core group.
            targets = new CoreEntityIdGroupWrapper(group, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PendingPlayerLevelReward.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Every collected entity counts, because the collected entities are not read in
            // Execute; any change only triggers a broadcast.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners)
            {
                listener.pendingPlayerLevelRewardEventListener.listener.
                    PendingPlayerLevelRewardAddedOrRemoved(targets);
            }
        }
    }
}
