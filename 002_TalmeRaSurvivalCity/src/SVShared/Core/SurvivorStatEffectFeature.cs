/*
 * Groups the survivor stat effect systems for morale, weapons, eyesight and speed. Each stat has a
 * single-survivor system for effects without an attack range and an in-range system for effects
 * with one, all sharing the stat change service. The four reset systems for destroyed effects are
 * added after all of them.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class SurvivorStatEffectFeature : Feature {
        public SurvivorStatEffectFeature(CoreContext coreContext, IQuadTreeService quadTreeService, ISurvivorStatChangeService survivorStatChangeService) {
            Add(new ChangeSurvivorMoraleStatForSingleSurvivorSystem(coreContext, survivorStatChangeService));
            Add(new ChangeSurvivorMoraleStatForSurvivorsInEffectRangeSystem(coreContext, quadTreeService, survivorStatChangeService));
            Add(new ChangeSurvivorWeaponStatForSingleSurvivorSystem(coreContext, survivorStatChangeService));
            Add(new ChangeSurvivorWeaponStatForSurvivorsInEffectRangeSystem(coreContext, quadTreeService, survivorStatChangeService));
            Add(new ChangeSurvivorEyesightStatForSingleSurvivorSystem(coreContext, survivorStatChangeService));
            Add(new ChangeSurvivorEyesightStatForSurvivorsInEffectRangeSystem(coreContext, quadTreeService, survivorStatChangeService));
            Add(new ChangeSurvivorSpeedStatForSingleSurvivorSystem(coreContext, survivorStatChangeService));
            Add(new ChangeSurvivorSpeedStatForSurvivorsInEffectRangeSystem(coreContext, quadTreeService, survivorStatChangeService));

            // Because systems run in the order added, an affected list written by an apply system
            // earlier in a pass is already there when these reset systems read it.
            Add(new ResetSurvivorMoraleStatOnSurvivorMoraleStatEffectDestroySystem(coreContext));
            Add(new ResetSurvivorWeaponStatOnSurvivorWeaponStatEffectDestroySystem(coreContext));
            Add(new ResetSurvivorEyesightStatOnSurvivorEyesightStatEffectDestroySystem(coreContext));
            Add(new ResetSurvivorSpeedStatOnSurvivorSpeedStatEffectDestroySystem(coreContext));
        }
    }
}
