/*
 * When an upgrade is confirmed for a building that needs build time, this opens the
 * survivor-assignment step. It queues an assign-survivor action and attaches an assignment rule to
 * the upgrade info entity. It reacts only while an upgrade info exists and has no assignment info
 * yet.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AddAssignSurvivorInfosOnConfirmUpgradeBuildingActionSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext actionContext;
        private UIContext uiContext;

        public AddAssignSurvivorInfosOnConfirmUpgradeBuildingActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.ConfirmUpgradeBuildingAction,
                ActionMatcher.Active
            ));
        }

        /// <summary>
        /// The !hasAssignSurvivorInfo check stops a second confirm from adding the component again.
        /// Instant builds are left to
        /// CreateInstantUpgradeBuildingCommandOnConfirmUpgradeBuildingSystem.
        /// </summary>
        protected override bool Filter(ActionEntity entity)
        {   
            return  entity.isConfirmUpgradeBuildingAction &&
                    entity.isActive && 
                    uiContext.hasUpgradeBuildingInfo && 
                    !uiContext.upgradeBuildingInfo.isInstantBuilding && 
                    !uiContext.hasAssignSurvivorInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // This runs once per batch, not once per entity, so several confirms collected
            // together still produce one action and one info. Both amounts are 1, so
            // TryUpgradeBuildingOnConfirmSystem later accepts exactly one assigned survivor.
            actionContext.CreateEntity().isAssignSurvivorAction = true;
            uiContext.upgradeBuildingInfoEntity.AddAssignSurvivorInfo(1,1);
        }
    }
}
