/*
 * Builds the unit AI from shared reaction systems, then targeting and aiming, then one feature per
 * AI profile. The shared reactions are aggro on being hit and cleanup for dead units and
 * buildings. Each profile feature receives only the contexts and stat services it uses, and the
 * systems run in the order they are added here.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnitAIFeature : Feature
    {
        public UnitAIFeature(CoreContext coreContext, 
            MetaContext metaContext, 
            IRandomNumberService randomNumberService,
            IWalkSpeedStatService walkSpeedStatService,
            ITotalCooldownStatService totalCooldownStatService,
            IIntegrationFieldGenerator integrationFieldGenerator,
            IDamageBonusStatService damageBonusStatService)
        {
            // Aggro from damage is added first, ahead of the targeting and profile features.
            Add(new HitUnitsWithoutAggroTargetAddTheHitInstigatorAsAnAggroTargetSystem(coreContext));
            Add(new DeadUnitsLoseTheirTargetSystem(coreContext));
            Add(new DeadUnitsLoseTheirColliderSystem(coreContext));
            Add(new DeadBuildingsLoseTheirColliderSystem(coreContext));

            // Targeting is added before aiming, so the aim systems run after the targets are
            // chosen in the same pass.
            Add(new UnitAITargetingFeature(coreContext, integrationFieldGenerator));
            Add(new UnitAIAimingFeature(coreContext));

            // AIProfile
            Add(new BruteAIFeature(coreContext, metaContext, walkSpeedStatService, totalCooldownStatService));
            // SpitterAIFeature adds no systems, so the spitter profile has no behaviour of its own
            // here.
            Add(new SpitterAIFeature(coreContext));            
            Add(new ZombieAIFeature(coreContext, metaContext, randomNumberService, walkSpeedStatService));            
            Add(new ExploderAIFeature(coreContext, metaContext, walkSpeedStatService));
            Add(new FanaticAIFeature(coreContext, metaContext, damageBonusStatService, walkSpeedStatService));
            Add(new ChargerAIFeature(coreContext, metaContext, walkSpeedStatService, damageBonusStatService));
        }
    }
}
