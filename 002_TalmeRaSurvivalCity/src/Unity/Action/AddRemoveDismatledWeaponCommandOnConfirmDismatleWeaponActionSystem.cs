/*
 * Turns each confirmed dismantle action into a command that removes the dismantled weapon, passing
 * the action's weapon id through unchanged. It shares its trigger with the other confirm-dismantle
 * systems, and the dismantle feature runs it after the dismantle command has been created.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AddRemoveDismatledWeaponCommandOnConfirmDismatleWeaponActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;

        public AddRemoveDismatledWeaponCommandOnConfirmDismatleWeaponActionSystem(ActionContext actionContext, CommandContext commandContext) : base(actionContext)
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
                // One command entity is created per action, so two confirmations collected in the
                // same frame yield two removal commands.
                var commandEntity = this.commandContext.CreateEntity();
                commandEntity.AddRemoveDismantledWeaponCommand(entity.confirmDismantleWeaponAction.weaponId);
            }
        }
    }
}
