/*
 * Reacts to restart-night responses during a night. It collects the template ids recorded by the
 * main-building-destroyed and building-destroyed statistics, looks up each template's balance
 * values, and queues one add-village-storage command for each template whose storage is not empty.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    /// <summary>
    /// On a night's restart, queues the storage of the main building and of the other buildings
    /// that fell during the night, which the restart rebuilds: their storage was taken from the
    /// village when they fell.
    /// </summary>
    public class AddStorageOnRestartNightResponseSystem : ReactiveSystem<CommandEntity> {

        readonly CommandContext commandContext;
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly StatisticsContext statisticsContext;

        public AddStorageOnRestartNightResponseSystem(
                CommandContext commandContext,
                CoreContext coreContext,
                MetaContext metaContext,
                StatisticsContext statisticsContext)
            : base(commandContext) {

            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.statisticsContext = statisticsContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RestartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            // Without a Night on the core context the response queues nothing.
            return entity.hasRestartNightResponseCommand && coreContext.hasNight;
        }

        protected override void Execute(List<CommandEntity> entities) {
            // Each response entity repeats the whole pass, so two responses collected in one batch
            // queue every storage twice.
            foreach(var commandEntity in entities) {
                // The main building comes first, then the other destroyed buildings. A template
                // recorded by two statistics entities appears twice here, and its storage is
                // queued twice.
                var templateIds = new List<TemplateId>();
                foreach(var statisticsEntity in statisticsContext.GetGroup(StatisticsMatcher.MainBuildingDestroyed).GetEntities()) {
                    templateIds.Add(statisticsEntity.mainBuildingDestroyed.templateId);
                }
                foreach(var statisticsEntity in statisticsContext.GetGroup(StatisticsMatcher.BuildingDestroyed).GetEntities()) {
                    templateIds.Add(statisticsEntity.buildingDestroyed.templateId);
                }

                foreach(var templateId in templateIds) {
                    // Every recorded template needs a balance entry; the lookup returns null for a
                    // missing one, and reading its values on the next line then fails.
                    MetaEntity buildingBalanceValues = metaContext.GetEntityWithBuildingBalanceValues(templateId);
                    ResourceConfig storage = buildingBalanceValues.buildingBalanceValues.value.meta.storage;
                    // As the other AddStorageOn systems: a template without storage queues no command.
                    if (storage != ResourceConfig.Empty) {
                        commandContext.CreateEntity().AddAddVillageStorageCommand(storage);
                    }
                }
            }
        }
    }
}
