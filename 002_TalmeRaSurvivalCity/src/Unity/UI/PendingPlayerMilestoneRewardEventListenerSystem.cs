/*
 * On any addition or removal of a pending milestone reward in the core context, passes every UI
 * listener of that event the id collection wrapped around the core group of entities holding the
 * reward. The call happens once per batch, not once per changed entity.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PendingPlayerMilestoneRewardEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<CoreEntityId> targets;

        public PendingPlayerMilestoneRewardEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.PendingPlayerMilestoneRewardEventListener);
            var group = coreContext.GetGroup(CoreMatcher.PendingPlayerMilestoneReward);
            // Created once, so all listeners in every call receive the same wrapper instance over
            // the group.
            targets = new CoreEntityIdGroupWrapper(group, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PendingPlayerMilestoneReward.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The listener array is read once for the whole batch; the entities list itself is not
            // used.
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners)
            {
                listener.pendingPlayerMilestoneRewardEventListener.listener.
                    PendingPlayerMilestoneRewardAddedOrRemoved(targets);
            }
        }
    }
}
