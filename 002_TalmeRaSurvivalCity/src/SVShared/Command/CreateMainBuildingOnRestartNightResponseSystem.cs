/*
 * Rebuilds the main building when a night restart response arrives while a Night exists in core.
 * The building id comes from the MainBuildingDestroyed statistics entity and its configuration
 * from the response's buildings config. Any ruin left at that id is flagged for destruction, and a
 * new building is created through the building factory.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class CreateMainBuildingOnRestartNightResponseSystem : ReactiveSystem<CommandEntity> {

        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly StatisticsContext statisticsContext;
        readonly IBuildingFactory buildingFactory;

        public CreateMainBuildingOnRestartNightResponseSystem(
                CommandContext commandContext,
                CoreContext coreContext,
                MetaContext metaContext,
                StatisticsContext statisticsContext,
                IBuildingFactory buildingFactory)
            : base(commandContext) {

            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.statisticsContext = statisticsContext;
            this.buildingFactory = buildingFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RestartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasRestartNightResponseCommand && coreContext.hasNight;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {
                BuildingsConfig buildingsConfig = commandEntity.restartNightResponseCommand.value.building;

                // GetSingleEntity throws if more than one entity has MainBuildingDestroyed, and
                // the result is read without a check, so exactly one such entity is expected.
                StatisticsEntity mainBuildingDestroyedStatisticsEntity = statisticsContext
                    .GetGroup(StatisticsMatcher.MainBuildingDestroyed)
                    .GetSingleEntity();

                BuildingId mainBuildingId = mainBuildingDestroyedStatisticsEntity.mainBuildingDestroyed.buildingId;
                // The indexer throws KeyNotFoundException when the response config lacks the
                // destroyed main building's id.
                BuildingConfig mainBuilding = buildingsConfig.buildings[mainBuildingId];

                CoreEntity mainBuildingRuin = coreContext.GetEntityWithRuin(mainBuildingId);
                // A missing ruin is allowed; only an existing one is flagged before the
                // replacement building is created.
                if(mainBuildingRuin != null) {
                    mainBuildingRuin.isDestroy = true;
                }

                buildingFactory.Create(coreContext, metaContext, mainBuildingId, mainBuilding);
            }
        }
    }
}
