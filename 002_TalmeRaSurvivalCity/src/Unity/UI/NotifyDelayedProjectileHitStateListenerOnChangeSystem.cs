/*
 * Forwards delayed projectile hit changes on a core entity to the UI listeners registered for that
 * entity's id: the full hit data while the component is present, a removal notice once it is gone.
 * The branch is chosen by the entity's state when Execute runs, not by which event fired.
 * Listeners that appear later are caught up by the Call system.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDelayedProjectileHitStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        private UIContext uiContext;

        public NotifyDelayedProjectileHitStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.DelayedProjectileHit.AddedOrRemoved());
        }

        /// <summary>
        /// Reused for every entity to avoid a new list per lookup; it holds a snapshot so callbacks
        /// changing the listener index cannot disturb iteration.
        /// </summary>
        readonly List<UIEntity> listeners = new List<UIEntity>();
        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an Id are skipped because listeners are keyed by the id value.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Example: a hit added and then removed within one frame leaves
            // hasDelayedProjectileHit false, so listeners receive only
            // DelayedProjectileHitRemoved.
            foreach (CoreEntity entity in entities) {
                // Change
                if(entity.hasDelayedProjectileHit) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDelayedProjectileHitStateListener(entity.id.value));
                    foreach(UIEntity listener in listeners) {
                        // Guards against a listener whose component an earlier callback in this
                        // loop removed.
                        if(listener.hasDelayedProjectileHitStateListener) {
                            // Fields go in the same order as in the Call system so both paths give
                            // the listener identical arguments.
                            listener.delayedProjectileHitStateListener.listener.DelayedProjectileHitChanged(entity.delayedProjectileHit.projectileInfo, entity.delayedProjectileHit.startTick, entity.delayedProjectileHit.endTick, entity.delayedProjectileHit.targetEntityId, entity.delayedProjectileHit.instigatorEntityId, entity.delayedProjectileHit.possibleTargets);
                        }
                    }
                // Remove
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDelayedProjectileHitStateListener(entity.id.value));
                    foreach(UIEntity listener in listeners) {
                        if(listener.hasDelayedProjectileHitStateListener) {
                            listener.delayedProjectileHitStateListener.listener.DelayedProjectileHitRemoved();
                        }
                    }
                }
            }
        }
    }
}
