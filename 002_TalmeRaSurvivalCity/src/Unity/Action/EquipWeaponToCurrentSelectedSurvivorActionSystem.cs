/*
 * Turns an equip action aimed at the currently selected survivor into an equip action with a
 * concrete survivor id. The selected survivor template comes from a live group, and its active
 * survivor from a core-context lookup by template id. The resulting
 * SurvivorDetailsEquipWeaponToSurvivorAction is the kind that
 * CreateMoveWeaponCommandOnSurvivorDetailsEquipWeaponToSurvivorActionSystem reads.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
	public class EquipWeaponToCurrentSelectedSurvivorActionSystem : ReactiveSystem<ActionEntity> {
		private readonly ActionContext actionContext;
		private readonly CoreContext coreContext;
		private readonly IGroup<CoreEntity> selectedSurvivorTemplateGroup;

		public EquipWeaponToCurrentSelectedSurvivorActionSystem(ActionContext actionContext, CoreContext coreContext) : base(actionContext) {
			this.actionContext = actionContext;
			this.coreContext = coreContext;
			selectedSurvivorTemplateGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorTemplate, CoreMatcher.Selected));
		}

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.EquipWeaponToCurrentSelectedSurvivorAction, ActionMatcher.Active));
		}

		protected override bool Filter(ActionEntity entity) {
			return entity.isActive && entity.hasEquipWeaponToCurrentSelectedSurvivorAction;
		}

		protected override void Execute(List<ActionEntity> entities) {
			foreach(var actionEntity in entities) {
				var weaponEntityId = actionEntity.equipWeaponToCurrentSelectedSurvivorAction.weaponCoreEntityId;

				CoreEntity[] survivorTemplates = selectedSurvivorTemplateGroup.GetEntities();
				// With no selected template nothing happens. With several, the first entity the
				// group returns is used.
				if (survivorTemplates.Length > 0) {
					CoreEntity targetSurvivorTemplateEntity = survivorTemplates[0];
					CoreEntity targetSurvivorEntity = coreContext.GetEntityWithActiveSurvivor(targetSurvivorTemplateEntity.id.value);
					// A template without an active survivor gives null, and the action is dropped.
					if (targetSurvivorEntity != null) {
						actionContext.CreateEntity().AddSurvivorDetailsEquipWeaponToSurvivorAction(weaponEntityId, targetSurvivorEntity.id.value);
					}
				}
			}
		}
	}
}
