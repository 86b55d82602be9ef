// ReSharper disable ForCanBeConvertedToForeach

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Groups the systems that act while a defeat is in effect, from restart affordability to
    /// survivor cleanup.
    /// </summary>
    public class DefeatFeature : Feature
    {
        public DefeatFeature(CoreContext coreContext, CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new SetCanAffordNightRestartOnDefeatSystem(coreContext, currenciesAndResourcesService));
            Add(new SetCanAffordNightRestartOnGoldChangedSystem(coreContext, currenciesAndResourcesService));
            Add(new SetMainBuildingDestroyedOnFlaggedDeadSystem(coreContext));
            Add(new CreateDefeatCommandOnMainBuildingDestroyedSystem(coreContext, commandContext));
            // Destroying already-dead survivors runs before killing the rest. The newly killed
            // ones are collected by the system added just above and destroyed on its next run.
            Add(new DestroyAllDeadSurvivorsOnDefeatSystem(coreContext));
            Add(new DestroyAllKilledSurvivorsAfterDefeatSystem(coreContext));
            Add(new KillAllSurvivorsOnDefeatSystem(coreContext));
            Add(new RemoveDefeatOnDestroyNightSystem(coreContext));
            Add(new RemoveMainBuildingDestroyedOnNightSystem(coreContext));
        }
    }
}
