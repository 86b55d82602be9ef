/*
 * Bundles the four status-effect features, which share one quad tree service for spatial lookups.
 * The slow-down feature also gets the walk speed, cooldown and visualisation services. The
 * weakness feature gets visualisation, and the survivor stat feature gets the stat change service.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class EffectsFeature : Feature
    {
        public EffectsFeature(
            CoreContext coreContext,
            IQuadTreeService quadGridService,
            IWalkSpeedStatService walkSpeedStatService,
            ITotalCooldownStatService totalCooldownStatService,
            IStatusEffectVisualisationService statusEffectVisualisationService,
            ISurvivorStatChangeService survivorStatChangeService
        ) : base()
        {
            Add(new SlowDownEffectFeature(coreContext, quadGridService, walkSpeedStatService, totalCooldownStatService, statusEffectVisualisationService));
            Add(new StunSurvivorsEffectFeature(coreContext, quadGridService));
            Add(new SurvivorStatEffectFeature(coreContext, quadGridService, survivorStatChangeService));
            Add(new WeaknessEffectFeature(coreContext, quadGridService, statusEffectVisualisationService));
        }
    }
}
