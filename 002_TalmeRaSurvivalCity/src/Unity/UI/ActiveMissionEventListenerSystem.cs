/*
 * Tells every UI entity carrying an ActiveMission event listener whenever ActiveMission is added
 * to or removed from any core entity. Each listener gets the same collection object, built once in
 * the constructor over the core group of ActiveMission entities, rather than the entities that
 * changed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ActiveMissionEventListenerSystem : ReactiveSystem<CoreEntity> {
        IGroup<UIEntity> listenersGroup;
        ICollection<CoreEntityId> targets;

        public ActiveMissionEventListenerSystem (
            CoreContext coreContext,
            UIContext uiContext) : base(coreContext) {
            listenersGroup = uiContext.GetGroup(UIMatcher.ActiveMissionEventListener);
            var groupTriggers = coreContext.GetGroup(CoreMatcher.ActiveMission);
            targets = new CoreEntityIdGroupWrapper(groupTriggers, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.ActiveMission.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return true;
        }

        /// <summary>
        /// Runs once per collected batch, so two missions changing in one frame still give each
        /// listener a single call. The entities list is never read, which is why Filter passes
        /// everything.
        /// </summary>
        protected override void Execute (List<CoreEntity> entities) {
            // broadcast to al listeners
            var ls = listenersGroup.GetEntities();
            foreach (var l in ls)
                l.activeMissionEventListener.listener.ActiveMissionAddedOrRemoved(targets);
        }
    }
}
