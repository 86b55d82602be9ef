/*
 * Tells every DelayedProjectileHitEventListener when any core entity gains or loses a delayed
 * projectile hit, passing one collection of the ids of all entities that currently match. It
 * builds a wrapper over the DelayedProjectileHit group once in the constructor and hands that same
 * object to every listener on every call.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DelayedProjectileHitEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<global::UIEntity> listenersGroup;
        private ICollection<CoreEntityId> targets;

        public DelayedProjectileHitEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(global::UIMatcher.DelayedProjectileHitEventListener);
            var canidateProjectiles = coreContext.GetGroup(CoreMatcher.DelayedProjectileHit);
            targets = new CoreEntityIdGroupWrapper(canidateProjectiles, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // AddedOrRemoved collects entities both when the component arrives and when it leaves.
            return context.CreateCollector(CoreMatcher.DelayedProjectileHit.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        /// <summary>
        /// The entities list is ignored: however many entities changed since the last run, each
        /// listener gets exactly one call, and Entitas skips Execute when nothing was collected.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities)
        {
            UIEntity[] listeners = listenersGroup.GetEntities();
            for(int i = 0; i < listeners.Length; ++i) {
                var listener = listeners[i];
                listener.delayedProjectileHitEventListener.listener.DelayedProjectileHitAddedOrRemoved(targets);
            }
        }
    }
}
