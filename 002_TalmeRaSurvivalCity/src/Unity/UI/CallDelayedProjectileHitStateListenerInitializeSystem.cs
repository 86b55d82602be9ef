/*
 * Catches up each UI listener entering the DelayedProjectileHitStateListener group with the
 * delayed projectile hit currently on the core entity it watches, found by the listener's target
 * id. Later adds and removals are sent by the Notify system; this one acts only when a listener
 * arrives. Initialize must run before TearDown, which uses the stored group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallDelayedProjectileHitStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        private CoreContext coreContext;
        private IContext<global::UIEntity> uiContext2;
        private IGroup<global::UIEntity> listenerGroup;

        public CallDelayedProjectileHitStateListenerInitializeSystem(IContext<global::UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(global::UIMatcher.DelayedProjectileHitStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component) {
			var target = coreContext.GetEntityWithId(listener.delayedProjectileHitStateListener.targetEntityId);
			// A missing target or one without a pending hit produces no call, so the listener
			// keeps whatever state it started with.
			if(target != null && target.hasDelayedProjectileHit) {
				// Passes the six fields of the component one by one, the same order the Notify
				// system uses.
				listener.delayedProjectileHitStateListener.listener.DelayedProjectileHitChanged(target.delayedProjectileHit.projectileInfo, target.delayedProjectileHit.startTick, target.delayedProjectileHit.endTick, target.delayedProjectileHit.targetEntityId, target.delayedProjectileHit.instigatorEntityId, target.delayedProjectileHit.possibleTargets);
			}
		}
    }
}
