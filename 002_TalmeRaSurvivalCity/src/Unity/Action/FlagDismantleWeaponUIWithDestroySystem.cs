/*
 * Closes the dismantle weapon UI when a dismantle is cancelled or confirmed, by flagging the
 * unique UI entity for destruction. It mirrors the info destroy system but targets the UI flag
 * entity.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagDismantleWeaponUIWithDestroySystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uIContext;

        public FlagDismantleWeaponUIWithDestroySystem(ActionContext actionContext, UIContext uIContext) : base(actionContext)
        {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.Active
            ).AnyOf(
                ActionMatcher.CancelDismantleWeaponAction,
                ActionMatcher.ConfirmDismantleWeaponAction
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Checking the UI flag first skips the work when the UI is already gone, and keeps
            // Execute from reading a missing entity.
            return this.uIContext.isDismantleWeaponUI && entity.isActive && (entity.isCancelDismantleWeaponAction || entity.hasConfirmDismantleWeaponAction);
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // One flag covers every collected action, so the list is not walked.
            this.uIContext.dismantleWeaponUIEntity.isDestroy = true;
        }
    }
}
