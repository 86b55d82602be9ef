/*
 * Removes the dismantle weapon info from the UI once the player cancels or confirms the dismantle,
 * by flagging the unique info entity for destruction.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagDismantleWeaponInfoWithDestroySystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uIContext;

        public FlagDismantleWeaponInfoWithDestroySystem(ActionContext actionContext, UIContext uIContext) : base(actionContext)
        {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            // AllOf Active combined with AnyOf the two outcomes collects an active entity that
            // carries either the cancel flag or the confirm component.
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.Active
            ).AnyOf(
                ActionMatcher.CancelDismantleWeaponAction,
                ActionMatcher.ConfirmDismantleWeaponAction
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The info must still exist, which guarantees that the unique entity read in Execute
            // is not null.
            return entity.isActive && this.uIContext.hasDismantleWeaponInfo && (entity.isCancelDismantleWeaponAction || entity.hasConfirmDismantleWeaponAction);
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            this.uIContext.dismantleWeaponInfoEntity.isDestroy = true;
        }
    }
}
