/*
 * Runs cooldown handling in order: decrement on tick, then remove expired ones, then reroll total
 * cooldowns, then the total cooldown stat feature.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CooldownFeature : Feature
    {
        public CooldownFeature(CoreContext coreContext, IRandomNumberService randomNumberService)
        {
            Add(new TickCooldownSystem(coreContext));
            // Placed after TickCooldownSystem, so a cooldown that drops below 1 is removed during
            // the same execute.
            Add(new RemoveExpiredCooldownsSystem(coreContext));
            Add(new UpdateTotalCooldownStatWithRandomValueOnDelayedShotFiredRemovedSystem(coreContext, randomNumberService));
            Add(new TotalCooldownStatFeature(coreContext));
        }
    }
}
