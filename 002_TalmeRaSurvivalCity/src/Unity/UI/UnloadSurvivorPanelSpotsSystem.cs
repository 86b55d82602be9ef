/*
 * When an entity gains the UnloadVillageCommand flag, flags every survivor panel spot UI entity
 * with Destroy, clearing the panel that the load systems built.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UnloadSurvivorPanelSpotsSystem : ReactiveSystem<CommandEntity>
    {
        /// <summary>
        /// A live group of all panel spot entities, fetched once in the constructor.
        /// </summary>
        private IGroup<UIEntity> survivorPanelSpotGroup;
        public UnloadSurvivorPanelSpotsSystem(CommandContext commandContext, UIContext uiContext) : base(commandContext)
        {
            this.survivorPanelSpotGroup = uiContext.GetGroup(UIMatcher.SurvivorPanelSpot);
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.UnloadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.isUnloadVillageCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            // One pass handles any number of unload commands in the batch. GetEntities returns an
            // array, so flagging does not disturb the loop.
            foreach (var entity in survivorPanelSpotGroup.GetEntities())
            {
                entity.isDestroy = true;
            }
        }
    }
}
