/*
 * When a living entity without a move delay gains or changes its aim target, passes that target to
 * its equipped weapon. It also marks the weapon's trigger as pulled by that entity. The weapon is
 * found through the EquippedBy index keyed by the entity id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class EntitiesWithNewAimTargetsPullTheirWeaponTriggerSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        public EntitiesWithNewAimTargetsPullTheirWeaponTriggerSystem(CoreContext coreContext)
            : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // The NoneOf part keeps out dead entities and entities with a move delay. The filter
            // repeats the check at execute time, because either flag may have been added after
            // collection.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.AimTarget).NoneOf(CoreMatcher.Dead, CoreMatcher.MoveDelay));
        }

        protected override bool Filter(CoreEntity entity) => entity.hasAimTarget && !entity.isDead && !entity.hasMoveDelay;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var weaponEntity = context.GetEntityWithEquippedBy(entity.id.value);
                // Entities with no equipped weapon are skipped.
                if (weaponEntity != null)
                {
                    weaponEntity.ReplaceAimTarget(entity.aimTarget.entityId);
                    weaponEntity.ReplacePulledWeaponTriggerBy(entity.id.value);
                }
            }
        }
    }
}
