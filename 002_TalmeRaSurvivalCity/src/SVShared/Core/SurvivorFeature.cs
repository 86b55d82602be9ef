/*
 * Assembles the survivor systems that react to night, level changes, day and death. A Feature
 * executes its systems in the order they are added, so the level-driven values are all refreshed
 * in the same pass before the day stationing, the night reset and the death handling run.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorFeature : Feature
    {

        public SurvivorFeature(CoreContext coreContext, MetaContext metaContext, CommandContext commandContext, ISurvivorSpotService survivorSpotService, ISurvivorLimitService survivorLimitService,
                               ISurvivorAvailableConfigFactory survivorAvailableConfigFactory)
        {
            Add(new SetSurvivorStateToAlarmedOnNightAddedSystem(coreContext));
            Add(new SetSurvivorHealthOnSurvivorLevelChangedSystem(coreContext, metaContext));
            Add(new SetSurvivorAutoDefendAIMoveDelayValuesOnLevelChangedSystem(coreContext, metaContext));

            Add(new AddMaxExperienceToSurvivorOnLevelChangedSystem(coreContext, metaContext));
            Add(new AddUpgradeCostsToSurvivorOnLevelChangedSystem(coreContext, metaContext));

            // This system needs the spot and limit services to decide whether a survivor gets a
            // spot when day begins.
            Add(new TryStationNonAvailableSurvivorInSpotOnDaySystem(coreContext, commandContext, survivorSpotService, survivorLimitService));

            Add(new ResetSurvivorStatesOnNightRemovedSystem(coreContext));

            Add(new UpdateSurvivorAvailableConfigOnSurvivorDeadSystem(coreContext, metaContext, survivorAvailableConfigFactory));
        }
    }
}
