using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// When the shop closes, reopens the upgrade-building UI if an upgrade of an instant building
    /// is still pending.
    /// </summary>
    public class CreateUpgradeBuildingUIForExistingUpgradeBuildingInfoOnShopMenuCloseActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public CreateUpgradeBuildingUIForExistingUpgradeBuildingInfoOnShopMenuCloseActionSystem(ActionContext actionContext, UIContext uiContext)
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
            return entity.isActive &&
                   entity.isCloseShopMenuAction &&
                   uiContext.hasUpgradeBuildingInfo &&
				   uiContext.upgradeBuildingInfo.isInstantBuilding;
        }

        /// <summary>
        /// Runs once per batch. The new UI depends on the existing upgrade info entity through its
        /// id.
        /// </summary>
        protected override void Execute(List<ActionEntity> entities)
        {
			uiContext.isUpgradeBuildingUI = true;
			uiContext.upgradeBuildingUIEntity.AddDependency(uiContext.upgradeBuildingInfoEntity.id.value);
        }
    }
}
