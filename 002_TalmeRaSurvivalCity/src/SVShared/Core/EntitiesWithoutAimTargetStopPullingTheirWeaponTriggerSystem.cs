/*
 * When an entity loses its aim target, clears both the aim target and the pulled-trigger marker
 * from its equipped weapon. This undoes what the pull-trigger system sets. Each removal is guarded
 * because the weapon may already lack either component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class EntitiesWithoutAimTargetStopPullingTheirWeaponTriggerSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        public EntitiesWithoutAimTargetStopPullingTheirWeaponTriggerSystem(CoreContext coreContext)
            : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AimTarget.Removed());
        }

        /// <summary>
        /// Rechecks that the aim target is still absent, since one may have been added again before
        /// execution. An id is needed to look up the weapon.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => !entity.hasAimTarget && entity.hasId;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var weaponEntity = context.GetEntityWithEquippedBy(entity.id.value);
                if (weaponEntity != null)
                {
                    if(weaponEntity.hasAimTarget)
                        weaponEntity.RemoveAimTarget();

                    if(weaponEntity.hasPulledWeaponTriggerBy)
                        weaponEntity.RemovePulledWeaponTriggerBy();
                }
            }
        }
    }
}
