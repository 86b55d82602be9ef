/*
 * Bundles zombie behaviour systems. It registers only AngryFeature, which rolls for zombie anger
 * on damage hits and adjusts walk speed.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ZombieAIFeature : Feature
    {
        public ZombieAIFeature(CoreContext coreContext, MetaContext metaContext,
            IRandomNumberService randomNumberService,
            IWalkSpeedStatService walkSpeedStatService)
        {
            Add(new AngryFeature(coreContext, metaContext, randomNumberService, walkSpeedStatService));
        }
    }
}
