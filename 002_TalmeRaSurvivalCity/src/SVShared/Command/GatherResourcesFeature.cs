/*
 * Orders the gathering systems: start first, then player and survivor experience, and the finish
 * system last. The finish system removes the SurvivorIsGathering link, and the survivor experience
 * system looks that link up for the same finish command.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class GatherResourcesFeature : Feature
    {
        public GatherResourcesFeature(
            CommandContext commandContext,
            CoreContext coreContext,
            MetaContext metaContext,
            ICurrenciesAndResourcesService currencyAndResourceService,
            IBuildExperienceService buildExperienceService)
        {
            Add(new StartGatherResourceSystem(commandContext, coreContext, metaContext, buildExperienceService));
            Add(new IncreasePlayerExperienceOnFinishGatherResourceCommandSystem(commandContext, coreContext));
            Add(new IncreaseSurvivorExperienceOnFinishGatherResourceCommandSystem(commandContext, coreContext));
            Add(new FinishGatherResourceSystem(commandContext, coreContext,
                currencyAndResourceService));
        }
    }
}
