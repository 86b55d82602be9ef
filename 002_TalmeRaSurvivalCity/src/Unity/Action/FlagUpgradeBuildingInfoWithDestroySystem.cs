/*
 * When an upgrade is cancelled, this flags the current upgrade info entity for destruction. That
 * discards its costs, duration and any survivor-assignment rule stored on it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class FlagUpgradeBuildingInfoWithDestroySystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;
        public FlagUpgradeBuildingInfoWithDestroySystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.CancelUpgradeBuildingAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isCancelUpgradeBuildingAction && entity.isActive && uiContext.hasUpgradeBuildingInfo;
        }

        /// <summary>
        /// One flag is set per batch, however many cancels were collected. Setting a flag that is
        /// already true changes nothing.
        /// </summary>
        protected override void Execute(List<ActionEntity> entities)
        {
            uiContext.upgradeBuildingInfoEntity.isDestroy = true;
        }
    }
}
