/*
 * Creates a projectile entity at a given position and height, aimed at a target, and returns it.
 * Its projectile data comes from the weapon, except for the range. An instigator with an attack
 * range uses that shape's radius; otherwise the weapon's range applies.
 */
using System.Numerics;
using Transform2D = System.Numerics.Transform2D;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class ProjectileFactory : IProjectileFactory
    {
        public CoreEntity Create(
            CoreContext coreContext,
            Vector2 position,
            float height,
            CoreEntityId target,
            CoreEntityId instigator,
            CoreEntity weaponEntity)
        {
            var projectileEntity = coreContext.CreateEntity();

            // Is there any projectile that will only live outside of the NightScore ?
            projectileEntity.AddDependency(coreContext.nightEntity.id.value);
            projectileEntity.AddTransform(Transform2D.CreateTranslation(position));
            projectileEntity.AddLocalHeight(height);
            projectileEntity.AddTarget(target);
            var weaponComponent = weaponEntity.weapon;
            var instigatorEntity = coreContext.GetEntityWithId(instigator);
            // The instigator must exist in the core context, because its attack range is read
            // without a null check.
            var attackingRange = instigatorEntity.hasAttackRange ? instigatorEntity.attackRange.shape.Radius : weaponComponent.range;
            projectileEntity.AddProjectile(weaponComponent.projectileInfo, attackingRange, weaponComponent.effectAngle, weaponComponent.snipeTarget, weaponComponent.possibleTargets, instigator, weaponEntity.id.value);
            

            return projectileEntity;
        }
    }
}
