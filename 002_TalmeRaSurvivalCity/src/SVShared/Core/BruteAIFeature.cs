/*
 * Groups the brute enrage systems in execution order. The first-hit system adds Enrage, and the
 * tick system converts it to Enraged once its tick arrives. Three systems then react to Enraged by
 * restoring health and applying the cooldown and walk-speed multipliers.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BruteAIFeature : Feature
    {
        public BruteAIFeature(CoreContext coreContext, MetaContext metaContext, IWalkSpeedStatService walkSpeedStatService,
            ITotalCooldownStatService totalCooldownStatService)
        {
            Add(new BruteEnrageOnFirstHitSystem(coreContext, metaContext));
            Add(new BruteEnrageToEnragedTickSystem(coreContext));
            // The Enraged reactions are placed after the tick system, so they pick up an Enraged
            // added earlier in this same pass.
            Add(new BruteRegainsHealthOnEnragedSystem(coreContext));
            Add(new BruteChangesWeaponCooldownOnEnragedSystem(coreContext, totalCooldownStatService));
            Add(new BruteChangesWalkspeedOnEnragedSystem(coreContext, walkSpeedStatService));
        }
    }
}
