/*
 * Rebuilds every building destroyed during the night when a restart response arrives while a Night
 * exists. The destroyed ids come from the BuildingDestroyed statistics entities. For each id, the
 * matching ruin, if any, is flagged for destruction, and a new building is created from the
 * response's buildings config through the building factory.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ResetBuildingsOnRestartNightResponseSystem : ReactiveSystem<CommandEntity> {

        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly StatisticsContext statisticsContext;
        readonly IBuildingFactory buildingFactory;

        public ResetBuildingsOnRestartNightResponseSystem(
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

                StatisticsEntity[] buildingDestroyedStatisticsEntities = statisticsContext
                    .GetGroup(StatisticsMatcher.BuildingDestroyed)
                    .GetEntities();

                // All destroyed ids are copied into an array first; ruins are flagged and
                // buildings created only after that.
                BuildingId[] buildingIds = new BuildingId[buildingDestroyedStatisticsEntities.Length];

                for(int i = 0; i < buildingDestroyedStatisticsEntities.Length; i++) {
                    buildingIds[i] = buildingDestroyedStatisticsEntities[i].buildingDestroyed.value;
                }

                foreach(BuildingId buildingId in buildingIds) {
                    // Each destroyed id must be a key of the config, or the indexer throws
                    // KeyNotFoundException.
                    BuildingConfig building = buildingsConfig.buildings[buildingId];

                    CoreEntity buildingRuin = coreContext.GetEntityWithRuin(buildingId);
                    if(buildingRuin != null) {
                        buildingRuin.isDestroy = true;
                    }

                    // Example: statistics recording ids A and B flag the ruins at A and B, if
                    // present, and create two buildings from their configs.
                    buildingFactory.Create(coreContext, metaContext, buildingId, building);
                }
            }
        }
    }
}
