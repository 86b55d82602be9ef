/*
 * Calls every UI entity with FlaggedToBeRemovedEventListener whenever the FlaggedToBeRemoved flag
 * was added to or removed from any core entity since the last run. Each listener gets one call per
 * Execute, however many entities changed. The call receives the targets collection, built once in
 * the constructor over the group of flagged core entities, not the changed entities.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using System.Collections.Generic;
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared;

    public class FlaggedToBeRemovedEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<UIEntity> listenersGroup;
        private ICollection<CoreEntityId> targets;

        public FlaggedToBeRemovedEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            this.listenersGroup = uiContext.GetGroup(UIMatcher.FlaggedToBeRemovedEventListener);

            var wrapped = coreContext.GetGroup(CoreMatcher.FlaggedToBeRemoved);
            this.targets = new CoreEntityIdGroupWrapper(wrapped, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.FlaggedToBeRemoved.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Accepting every collected entity keeps removals, whose entities no longer carry the
            // flag, triggering the call.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var listeners = this.listenersGroup.GetEntities();
            foreach (var listener in listeners)
            {
                listener.flaggedToBeRemovedEventListener.listener.FlaggedToBeRemovedAddedOrRemoved(this.targets);
            }
        }
    }
}
