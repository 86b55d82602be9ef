/*
 * Registers the single system that keeps the player's outstanding daily login reward flag in step
 * with the current UTC day.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DailyLoginFeature : Feature
    {
        public DailyLoginFeature(CoreContext coreContext, IUtcTimeService utcTimeService)
        {
            Add(new CheckDailyLoginCollectableTimeSystem(coreContext, utcTimeService));
        }
    }
}
