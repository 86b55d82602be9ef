using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// When the shop closes, queues a select command for a building prototype, so placement picks
    /// up where it left off.
    /// </summary>
    public class CreateSelectCommandForExistingBuildingPrototypeOnshopMenuCloseActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;

        public CreateSelectCommandForExistingBuildingPrototypeOnshopMenuCloseActionSystem(
            ActionContext actionContext, 
            CommandContext commandContext, 
            CoreContext coreContext)
            : base(actionContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                    ActionMatcher.CloseShopMenuAction,
                    ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isCloseShopMenuAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            var coreBuildingPrototypes = coreContext.GetEntities(CoreMatcher.BuildingPrototype);
            // With no prototype, nothing is selected. With several, only the first one the context
            // returns is used, and this code does not define that order.
            if (coreBuildingPrototypes.Length > 0)
            {
				commandContext.CreateEntity().AddSelectCommand(coreBuildingPrototypes[0].id.value);
            }
        }
    }
}
