/*
 * Builds survivor panel spots from the village data carried by each load-village response command.
 * It creates one spot for each survivor entry, at the spot id stored with that survivor.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoadSurvivorPanelSpotsOnLoadVillageResponseCommandSystem : ReactiveSystem<CommandEntity>
    {
        private UIContext uiContext;
        private ISurvivorPanelSpotFactory survivorPanelSpotFactory;
        
        public LoadSurvivorPanelSpotsOnLoadVillageResponseCommandSystem(CommandContext commandContext, UIContext uiContext, ISurvivorPanelSpotFactory survivorPanelSpotFactory) : base(commandContext)
        {
            this.uiContext = uiContext;
            this.survivorPanelSpotFactory = survivorPanelSpotFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadVillageResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadVillageResponseCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var villageConfig = entity.loadVillageResponseCommand.value.village;
                // Each entry's key is the survivor id, and its value holds stationedPanelSpotId.
                // An empty collection creates no spots, and existing spots are not cleared here.
                foreach (var survivor in villageConfig.survivor.survivors)
                {
                    survivorPanelSpotFactory.Create(uiContext, survivor.Key, survivor.Value.stationedPanelSpotId);
                }
            }
        }
    }
}
