/*
 * Turns an active equip-weapon-to-survivor action into a move-weapon command on the command
 * context, unless the weapon already belongs to the target survivor. Both ids come from the
 * action. The weapon entity is looked up by id in the core context to read who holds it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class CreateMoveWeaponCommandOnSurvivorDetailsEquipWeaponToSurvivorActionSystem : ReactiveSystem<ActionEntity> {
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;

        public CreateMoveWeaponCommandOnSurvivorDetailsEquipWeaponToSurvivorActionSystem(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext) : base(actionContext) {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.SurvivorDetailsEquipWeaponToSurvivorAction, ActionMatcher.Active));
		}

        protected override bool Filter(ActionEntity entity) {
            return entity.isActive && entity.hasSurvivorDetailsEquipWeaponToSurvivorAction;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                var targetSurvivorEntityId = actionEntity.survivorDetailsEquipWeaponToSurvivorAction.targetSurvivorEntityId;
                var weaponEntityId = actionEntity.survivorDetailsEquipWeaponToSurvivorAction.weaponEntityId;

                // The weapon id is expected to resolve to a core entity, because its EquippedBy
                // state is read straight away.
                var weaponEntity = coreContext.GetEntityWithId(weaponEntityId);
                // Example: weapon 12 held by survivor 5 with target 5 is skipped. With target 7,
                // or when weapon 12 is held by nobody, a command (12, 7) is issued.
                if (weaponEntity.hasEquippedBy && weaponEntity.equippedBy.entityId == targetSurvivorEntityId) {
                    continue;
                }

                commandContext.CreateEntity().AddMoveWeaponCommand(weaponEntityId, targetSurvivorEntityId);
            }
        }
    }
}
