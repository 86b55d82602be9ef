/*
 * Groups every system that reacts to the three repair commands: instant repair, start repair and
 * finish repair. Systems run in the order they are added, and that order carries meaning. Ruins
 * are read to create buildings and charge costs before they are flagged. On finish, the survivor's
 * constructing marker is removed only after experience has been handed out.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class RepairBuildingFeature : Feature
    {
        public RepairBuildingFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IBuildingFactory buildingFactory, 
            IBuildExperienceService buildExperienceService, IBuildTimeService buildTimeService, ICurrenciesAndResourcesService currenciesAndResourcesService, 
            IBuildCostService buildCostService)
        {
            // The instant-repair and start-repair systems that read the ruin come before the two
            // ruin-flagging systems below.
            Add(new CreateBuildingOnRepairInstantBuildingCommandSystem(commandContext,coreContext,metaContext,buildingFactory));
            Add(new CreateConstructionSiteOnStartRepairBuildingCommandSystem(commandContext,coreContext,metaContext,buildingFactory, buildExperienceService, buildTimeService));
            Add(new ApplyBuildResourceEfficiencyOnStartRepairBuildingSystem(commandContext, coreContext, metaContext, currenciesAndResourcesService, buildCostService));
            Add(new ApplyCostsForInstantRepairBuildingSystem(commandContext, coreContext, metaContext, currenciesAndResourcesService, buildCostService));

            Add(new FlagRuinWithDestroyOnRepairInstantBuildingCommandSystem(commandContext, coreContext));
            Add(new FlagRuinWithDestroyOnStartRepairBuildingCommandSystem(commandContext,coreContext));
            // The construction site is flagged first, but flagging does not remove it. The
            // building, storage and experience systems after it can therefore still read it.
            Add(new FlagConstructionWithDestroyOnFinishBuildingRepairCommandSystem(commandContext,coreContext));
            Add(new CreateBuildingOnFinishBuildingRepairCommandSystem(commandContext,coreContext,metaContext,buildingFactory));
            
            Add(new AddStorageOnFinishRepairBuildingSystem(commandContext, coreContext, metaContext));
            Add(new AddStorageOnRepairInstantBuildingSystem(commandContext, coreContext, metaContext));
            Add(new IncreasePlayerExperenceOnFinishBuildingRepairCommandSystem(commandContext, coreContext));
            Add(new IncreaseSurvivorExperienceOnFinishBuildingRepairCommandSystem(commandContext, coreContext));
            // Added last so the survivor still carries the constructing marker when the survivor
            // experience system looks for it.
            Add(new ChangeSurvivorStatusOnFinishBuildingRepairCommandSystem(commandContext, coreContext));
        }
    }
}
