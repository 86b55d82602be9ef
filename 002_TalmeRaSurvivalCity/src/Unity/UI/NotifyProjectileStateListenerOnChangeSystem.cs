/*
 * Sends the full state of a projectile core entity to the UI listeners that uiContext returns for
 * its id whenever Projectile is added to or removed from it. On add it calls ProjectileChanged
 * with seven fields, and afterwards it calls ProjectileRemoved. Newly attached listeners receive
 * their first state from CallProjectileStateListenerInitializeSystem, and
 * ProjectileEventListenerSystem covers listeners of the whole projectile group.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyProjectileStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Buffer reused across passes; copying the lookup result before any callback lets
        /// listeners change listener components without disturbing the loop.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        public NotifyProjectileStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Projectile.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Skips entities without an Id, because the listener lookup is keyed by it; such an
            // entity's listeners hear nothing in that pass.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The state checked is the one at Execute time, so a projectile added and removed
                // in one frame sends only ProjectileRemoved.
                if (e.hasProjectile)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithProjectileStateListener(e.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasProjectileStateListener)
                        {
                            listenerEntity.projectileStateListener.listener.ProjectileChanged(
                                e.projectile.projectileInfo,
                                e.projectile.range,
                                e.projectile.effectAngle,
                                e.projectile.snipeTarget,
                                e.projectile.possibleTargets,
                                e.projectile.instigatorEntityId,
                                e.projectile.weaponId
                            );
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithProjectileStateListener(e.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasProjectileStateListener)
                        {
                            listenerEntity.projectileStateListener.listener.ProjectileRemoved();
                        }
                    }
                }
            }
        }
    }
}
