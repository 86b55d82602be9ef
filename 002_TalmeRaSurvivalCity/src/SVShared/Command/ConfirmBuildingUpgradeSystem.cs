/*
 * Starts a timed building upgrade. For each confirm command, the building's current template
 * leads, through its balance values' upgradeTemplateId, to the next level's balance values. Their
 * cost and build duration are adjusted by the stat calculation service for the assigned survivor,
 * and the adjusted cost is paid. Experience is derived from the adjusted duration, the upgrade
 * factory starts the upgrade, and finally the survivor is marked as building.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ConfirmBuildingUpgradeSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;
        private MetaContext metaContext;
        private IBuildingUpgradeFactory buildingUpgradeFactory;
        private ICurrenciesAndResourcesService changeCurrenciesAndResourcesService;
        private IStatCalculationService statCalculationService;

        private readonly IBuildExperienceService buildExperienceService;

        public ConfirmBuildingUpgradeSystem(CommandContext commandContext, CoreContext coreContext,
            MetaContext metaContext, IBuildingUpgradeFactory buildingUpgradeFactory,
            ICurrenciesAndResourcesService changeCurrenciesAndResourcesService,
            IBuildExperienceService buildExperienceService,
            IStatCalculationService statCalculationService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.buildingUpgradeFactory = buildingUpgradeFactory;
            this.changeCurrenciesAndResourcesService = changeCurrenciesAndResourcesService;
            this.buildExperienceService = buildExperienceService;
            this.statCalculationService = statCalculationService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.ConfirmBuildingUpgradeCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasConfirmBuildingUpgradeCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var buildingEntity =
                    coreContext.GetEntityWithBuilding(entity.confirmBuildingUpgradeCommand.buildingId);
                // There are two lookups here. The current template's balance values only supply
                // upgradeTemplateId, and the values found for that id supply the cost and duration
                // actually used.
                var oldBuildingBalanceValues =
                    metaContext.GetEntityWithBuildingBalanceValues(buildingEntity.buildingTemplate.templateId);
                var buildingBalanceValues =
                    metaContext.GetEntityWithBuildingBalanceValues(new TemplateId()
                        {value = oldBuildingBalanceValues.buildingBalanceValues.value.meta.upgradeTemplateId});

                var costs = buildingBalanceValues.buildingBalanceValues.value.meta.cost;
                // The base cost is replaced by the survivor-adjusted cost before anything is
                // subtracted, so the player pays the adjusted amount.
                costs = statCalculationService.CalculateBuildCosts(coreContext, costs,
                    entity.confirmBuildingUpgradeCommand.assignedSurvivorId);
                changeCurrenciesAndResourcesService.Subtract(costs);


                var buildDurationSeconds =
                    buildingBalanceValues.buildingBalanceValues.value.meta.buildDurationSeconds;
                buildDurationSeconds = statCalculationService.CalculateBuildDuration(coreContext,
                    buildDurationSeconds, entity.confirmBuildingUpgradeCommand.assignedSurvivorId);

                // Experience is computed from the adjusted duration, not the base one. For
                // example, if a survivor cuts a 600-second build to 450 seconds, the experience is
                // the value for 450.
                var buildExperience = this.buildExperienceService.CalculateExperienceForBuildTime(
                    buildDurationSeconds);

                // StartUpgrade receives the same adjusted duration and experience. The survivor
                // status changes only afterwards, and the survivor id must resolve, because the
                // lookup below is not null-checked.
                buildingUpgradeFactory.StartUpgrade(coreContext, metaContext, buildingEntity,
                    entity.confirmBuildingUpgradeCommand.assignedSurvivorId, buildExperience,
                    buildDurationSeconds);

                var assignedSurvivor =
                    coreContext.GetEntityWithSurvivor(entity.confirmBuildingUpgradeCommand.assignedSurvivorId);
                assignedSurvivor.ReplaceSurvivorStatus(SurvivorStatusType.Building);
            }
        }
    }
}
