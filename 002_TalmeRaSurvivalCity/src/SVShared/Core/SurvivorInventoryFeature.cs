/*
 * Collects the survivor inventory systems in execution order. The limit-reached state is updated
 * before the limit and spot count check runs in the same pass, and template unlocking runs last.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorInventoryFeature : Feature
    {
        public SurvivorInventoryFeature(CoreContext coreContext, CommandContext commandContext, MetaContext metaContext, ISurvivorLimitService survivorLimitService)
        {
            Add(new UpdateSurvivorLimitReachedOnSurvivorOrSurvivorSpotAddedOrRemovedSystem(coreContext, survivorLimitService));
            Add(new CheckSurvivorLimitAndSpotCountForSurvivorSystem(coreContext, commandContext, metaContext));
            Add(new AddTryStationSurvivorAfterMissionCommandForSurvivorOnSurvivorRemovedSystem(coreContext, commandContext));
            Add(new FlagSurvivorTemplateUnlockedOnSurvivorIsAddedSystem(coreContext));
        }
    }
}
