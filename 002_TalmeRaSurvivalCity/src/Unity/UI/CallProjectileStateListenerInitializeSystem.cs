/*
 * Hands a newly attached projectile listener the full current state of its target projectile
 * entity, once, when the listener component is added to a UI entity. Initialize subscribes to the
 * listener group's add event and TearDown removes the handler; changes after that arrive through
 * NotifyProjectileStateListenerOnChangeSystem.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallProjectileStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallProjectileStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.ProjectileStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.projectileStateListener.targetEntityId);
            // No call is made if the target is gone or has no Projectile component.
            if (entity != null && entity.hasProjectile)
            {
                // The seven fields are passed in the same order as in the change system, so both
                // paths feed the listener alike.
                listener.projectileStateListener.listener.ProjectileChanged(
                    entity.projectile.projectileInfo,
                    entity.projectile.range,
                    entity.projectile.effectAngle,
                    entity.projectile.snipeTarget,
                    entity.projectile.possibleTargets,
                    entity.projectile.instigatorEntityId,
                    entity.projectile.weaponId
                );
            }
        }
    }
}
