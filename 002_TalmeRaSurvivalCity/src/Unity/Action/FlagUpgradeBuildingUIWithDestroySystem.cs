/*
 * Closes the upgrade window by flagging its entity for destruction whenever an active upgrade
 * action is cancelled or confirmed. The window entity is found through the UI context, and the
 * system does nothing while no window exists.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class FlagUpgradeBuildingUIWithDestroySystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;
        public FlagUpgradeBuildingUIWithDestroySystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            // AllOf(Active) combined with AnyOf(cancel, confirm) collects an entity that is active
            // and carries at least one of the two flags.
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.Active
                ).AnyOf(
                ActionMatcher.CancelUpgradeBuildingAction,
                ActionMatcher.ConfirmUpgradeBuildingAction
            ));
        }

        /// <summary>
        /// This includes the cancel action that TryUpgradeBuildingOnConfirmSystem raises when the
        /// survivor count is out of range, so that path also closes the window.
        /// </summary>
        protected override bool Filter(ActionEntity entity)
        {
            return uiContext.isUpgradeBuildingUI && 
                (entity.isActive && (entity.isCancelUpgradeBuildingAction || entity.isConfirmUpgradeBuildingAction));
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            uiContext.upgradeBuildingUIEntity.isDestroy = true;
        }
    }
}
