/*
 * Starts a delayed shot for each weapon whose trigger is pulled, that has an aim target and a
 * total cooldown, and that is idle: no current cooldown, no shot being fired and no delayed shot
 * pending. It runs whenever Tick changes, ignores the collected entities and scans this group
 * instead.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PulledWeaponsWithoutCooldownWillShootSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> group;
        private CoreContext coreContext;
        
        public PulledWeaponsWithoutCooldownWillShootSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            // The NoneOf part limits a weapon to one shot per cycle. Adding DelayedShotFired below
            // drops the weapon from the group until that shot and any cooldown are gone.
            group = coreContext.GetGroup(CoreMatcher
                .AllOf(
                    CoreMatcher.PulledWeaponTriggerBy, 
                    CoreMatcher.Weapon, 
                    CoreMatcher.AimTarget, 
                    CoreMatcher.TotalCooldown)
                .NoneOf(
                    CoreMatcher.CurrentCooldown, 
                    CoreMatcher.ShotFired, 
                    CoreMatcher.DelayedShotFired));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            
            var entities = group.GetEntities();
            var tick = (int) coreContext.tick.CurrentTick;
            for (int j = 0; j < entities.Length; j++)
            {
                var weaponEntity = entities[j];
                var target = coreContext.GetEntityWithId(entities[j].aimTarget.entityId);
                // The shot is blocked only by a target that exists and is flying while the weapon
                // can't damage flying targets; a missing target does not stop it.
                if (target != null && target.isFlying && !entities[j].weapon.projectileInfo.damageInfo.canDamageFlying)
                {
                    continue;
                }
                // The shot is due delay ticks from now, for example tick 100 with delay 4 ends at
                // 104. It carries the aim target and the entity that pulled the trigger.
                weaponEntity.AddDelayedShotFired(tick, tick + weaponEntity.weapon.delay, weaponEntity.aimTarget.entityId, weaponEntity.pulledWeaponTriggerBy.entityId);
                // With a total cooldown of 0, no CurrentCooldown is added, so the weapon is
                // eligible again as soon as its shot components are cleared.
                if (weaponEntity.totalCooldown.value > 0)
                {
                    weaponEntity.AddCurrentCooldown(weaponEntity.totalCooldown.value);
                }
            }
        }
    }
}
