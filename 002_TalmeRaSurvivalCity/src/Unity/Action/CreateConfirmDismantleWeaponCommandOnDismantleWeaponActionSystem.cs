/*
 * Issues a dismantle-weapon command for each active confirm-dismantle action, passing the action's
 * weapon id through. It reacts to the same confirmation as the unequip and remove-dismantled
 * systems. The dismantle feature places it after the unequip step and before the removal command,
 * so command entities are created in that order.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateConfirmDismantleWeaponCommandOnDismantleWeaponActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;

        public CreateConfirmDismantleWeaponCommandOnDismantleWeaponActionSystem(ActionContext actionContext, CommandContext commandContext) : base(actionContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.ConfirmDismantleWeaponAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.hasConfirmDismantleWeaponAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Each confirmation gets its own command entity, even when several arrive in one
                // frame.
                var commandEntity = this.commandContext.CreateEntity();
                commandEntity.AddDismantleWeaponCommand(entity.confirmDismantleWeaponAction.weaponId);
            }
        }
    }
}
