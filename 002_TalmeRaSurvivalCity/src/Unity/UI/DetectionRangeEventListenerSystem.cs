/*
 * Tells every DetectionRangeEventListener when any core entity gains or loses a DetectionRange,
 * passing one collection of the ids of all entities that currently have one. The wrapper over the
 * DetectionRange group is built once in the constructor and the same object is given to every
 * listener on every call.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DetectionRangeEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<global::UIEntity> listenersGroup;
        private ICollection<CoreEntityId> targets;

        public DetectionRangeEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(global::UIMatcher.DetectionRangeEventListener);
            var canidateProjectiles = coreContext.GetGroup(CoreMatcher.DetectionRange);
            targets = new CoreEntityIdGroupWrapper(canidateProjectiles, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Both additions and removals trigger a run.
            return context.CreateCollector(CoreMatcher.DetectionRange.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        /// <summary>
        /// The collected entities are not inspected; one call goes to each listener per run, no
        /// matter how many entities changed.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities)
        {
            UIEntity[] listeners = listenersGroup.GetEntities();
            for(int i = 0; i < listeners.Length; ++i) {
                var listener = listeners[i];
                listener.detectionRangeEventListener.listener.DetectionRangeAddedOrRemoved(targets);
            }
        }
    }
}
