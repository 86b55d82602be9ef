/*
 * Groups the weapon systems and sub-features into one Feature, which runs its children's steps in
 * the order they are added. The constructor only wires services into systems, and several
 * services, such as the weapon factory and the random number service, reach more than one system.
 * Reactive systems later in the list see changes made earlier in the same pass, so the order of
 * the Add calls decides what each system observes within one frame.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WeaponFeature : Feature
    {
        public WeaponFeature(CoreContext coreContext, MetaContext metaContext, 
            ITargetService targetService, IRandomNumberService randomNumberService, 
            IProjectileFactory projectileFactory, IWeaponFactory weaponFactory,
            IWeaponPrototypeFactory weaponPrototypeFactory, IQuadTreeService quadTreeService,
            IWeaponUpgradeService weaponUpgradeService,
            IEffectFactory effectFactory) {
            // These target systems run first in each pass, ahead of every other system in the
            // list.
            Add(new PerShotBuildingTargetChooseInitialAimTargetSystem(coreContext, targetService, randomNumberService));
            Add(new PerShotBuildingTargetChooseRandomAimTargetWhenAimTargetRemovedSystem(coreContext, targetService,randomNumberService));
            Add(new PerShotBuildingTargetRemoveAimTargetOnShotFiredSystem(coreContext));
            Add(new AddDefaultWeaponForAddedSurvivorSystem(coreContext, metaContext,weaponFactory));
            Add(new RemoveDelayedShotFiredFromWeaponsWithReleasedTriggerSystem(coreContext));
            Add(new DeadEntitiesLooseTheirAimTargetSystem(coreContext));
            Add(new DestroyEntitiesLooseTheirAimTargetSystem(coreContext));
            // WeaponsOfDeadEntitiesLoseTheirAimTargetSystem clears the aim target of a dead
            // owner's weapon, and it runs before the trigger systems below.
            Add(new WeaponsOfDeadEntitiesLoseTheirAimTargetSystem(coreContext));
            Add(new DeadSurvivorsDropTheirWeaponsSystem(coreContext));
            Add(new MovedEntitiesLooseTheirAimTargetSystem(coreContext));
            // The trigger stop and pull systems come after all target-loss systems, so within one
            // pass they see targets already cleared or set by the systems above.
            Add(new EntitiesWithoutAimTargetStopPullingTheirWeaponTriggerSystem(coreContext));
            Add(new EntitiesWithNewAimTargetsPullTheirWeaponTriggerSystem(coreContext));
            Add(new TickDelayedShotFiredSystem(coreContext));
            Add(new MakeNoiseOnShotFiredSystem(coreContext));
            Add(new PulledWeaponsWithoutCooldownWillShootSystem(coreContext));
            // Each sub-feature runs as one step at this point in the order, with its own inner
            // ordering.
            Add(new ProjectileFeature(coreContext, metaContext, projectileFactory, quadTreeService,effectFactory));
            Add(new DamageBonusFeature(coreContext));
            Add(new AccuracyFeature(coreContext, randomNumberService));
            Add(new CritFeature(coreContext, randomNumberService));
            // The placeholder pair and WeaponUpgradeFeature run last, after every shooting and
            // projectile step of the pass.
            Add(new OnWeaponAddedRemovePlaceholderIfExistSystem(coreContext));
            Add(new OnWeaponRemovedAddPlaceholderIfNotExistSystem(coreContext, metaContext, weaponFactory));
            Add(new WeaponUpgradeFeature(coreContext, metaContext, weaponUpgradeService));
        }
    }
}
