using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// The killed units' experience is recorded first; the win check runs before night
    /// destruction and the experience awards.
    /// </summary>
    public class WinFeature : Feature
    {
        public WinFeature(CoreContext coreContext, StatisticsContext statisticsContext)
        {
            Add(new AddNightExperienceOnKilledUnitSystem(coreContext, statisticsContext));
            Add(new CheckForNightFinishedSystem(coreContext));
            Add(new FlagDestroyNightOnWinSystem(coreContext));
            Add(new IncreaseSurvivorExperienceOnWinNightSystem(coreContext, statisticsContext));
            Add(new IncreasePlayerExperienceOnWinNightSystem(coreContext, statisticsContext));
        }
    }
}
