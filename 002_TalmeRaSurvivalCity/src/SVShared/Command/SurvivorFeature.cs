/*
 * Groups the survivor command features in execution order: limit handling, then removal, then
 * adding. Because the adding feature runs last, the SurvivorLimitExceededCommand it emits is
 * collected at once but handled by the limit feature only on the next execution.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class SurvivorFeature : Feature
    {
        public SurvivorFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, ISurvivorFactory survivorFactory, 
            ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider,
            IMoveSpeedStatService moveSpeedStatService,
            IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService,
            IBuildSpeedStatService buildSpeedStatService, ISurvivorSpotService survivorSpotService, ISurvivorLimitService survivorLimitService, ISurvivorAvailableConfigFactory survivorAvailableConfigFactory)
        {
            Add(new SurvivorLimitFeature(commandContext, coreContext));
            Add(new RemoveSurvivorFeature(commandContext, coreContext));
            Add(new AddSurvivorFeature(commandContext, coreContext, metaContext, survivorFactory, 
                survivorStatEffectsServicesProvider,
                moveSpeedStatService,
                buildResourceEfficiencyStatService,
                buildSpeedStatService, survivorSpotService, survivorLimitService, survivorAvailableConfigFactory));
        }
    }
}
