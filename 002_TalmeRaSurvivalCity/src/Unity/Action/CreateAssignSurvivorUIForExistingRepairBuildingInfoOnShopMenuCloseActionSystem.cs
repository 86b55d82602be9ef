using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// When the shop closes, reopens the assign-survivor UI if a repair of an instant building is
    /// pending and its survivor info is present.
    /// </summary>
    public class CreateAssignSurvivorUIForExistingRepairBuildingInfoOnShopMenuCloseActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public CreateAssignSurvivorUIForExistingRepairBuildingInfoOnShopMenuCloseActionSystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(
                ActionMatcher.AllOf(
                    ActionMatcher.CloseShopMenuAction,
                    ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive 
                && entity.isCloseShopMenuAction 
                && uiContext.hasRepairBuildingInfo
                && uiContext.hasAssignSurvivorInfo
				&& uiContext.repairBuildingInfo.isInstantBuilding;
        }

        /// <summary>
        /// Runs once per batch whatever the entity count, because it only sets one singleton flag
        /// and adds one dependency.
        /// </summary>
        protected override void Execute(List<ActionEntity> entities)
        {
            uiContext.isAssignSurvivorUI = true;
            uiContext.assignSurvivorUIEntity.AddDependency(uiContext.assignSurvivorInfoEntity.id.value);
        }
    }
}
