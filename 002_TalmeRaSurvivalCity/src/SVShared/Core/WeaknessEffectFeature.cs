/*
 * Pairs the system that applies weakness modifiers to targets in range with the one that strips
 * them from the recorded targets when the effect entity is destroyed.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WeaknessEffectFeature : Feature
    {
        public WeaknessEffectFeature(
            CoreContext coreContext, 
            IQuadTreeService quadTreeService,
            IStatusEffectVisualisationService statusEffectVisualisationService)
        {
            Add(new ChangeWeaknessEffectForEntitiesInEffectRangeSystem(coreContext, quadTreeService, statusEffectVisualisationService));
            Add(new ResetDamageWeaknessEffectsOnWeaknessEffectDestroySystem(coreContext));
        }
    }
}
