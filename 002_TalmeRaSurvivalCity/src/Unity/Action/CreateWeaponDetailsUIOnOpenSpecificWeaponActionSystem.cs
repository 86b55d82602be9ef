/*
 * Opens the weapon details window for one concrete weapon and moves the selection to it. It
 * resolves the action's core entity id and shows that weapon's type in the window. When the
 * survivor details window is open, it first records which survivor was selected, so the
 * back-to-survivor system can restore that survivor later. Selection changes go out as two
 * commands: clear the survivors selection layer, then select the weapon.
 */
using System.Collections.Generic;
using Entitas;

using TalmeRa.SurvivalCity.SVShared;

using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class CreateWeaponDetailsUIOnOpenSpecificWeaponActionSystem : ReactiveSystem<ActionEntity>
	{
        private readonly UIContext uiContext;
        private readonly CoreContext coreContext;
        private readonly CommandContext commandContext;

        public CreateWeaponDetailsUIOnOpenSpecificWeaponActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext) : base(actionContext)
		{
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.commandContext = commandContext;
		}

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.OpenWeaponDetailsForSpecificWeaponAction, ActionMatcher.Active));
		}

		protected override bool Filter(ActionEntity entity)
		{
			return entity.isActive && entity.hasOpenWeaponDetailsForSpecificWeaponAction;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			foreach (ActionEntity entity in entities)
			{
                this.uiContext.isWeaponDetailsWindow = true;
                UIEntity uiEntity = this.uiContext.weaponDetailsWindowEntity;
                CoreEntity coreEntity = this.coreContext.GetEntityWithId(entity.openWeaponDetailsForSpecificWeaponAction.coreEntityId);
                // An unknown id, or an entity without a weapon type, still leaves the window flag
                // set, but no type is written and the selection is untouched.
                if (coreEntity != null && coreEntity.hasWeaponType) {
                    if (this.uiContext.isSurvivorsDetailsWindow) {
                        // The survivor is read before the deselect command below is created. Only
                        // the first selected survivor template is stored, and nothing is stored if
                        // the query comes back empty.
                        var survivorDetailsSelectedSurvivorCoreEntities = this.coreContext.GetEntities(CoreMatcher.AllOf(CoreMatcher.Selected, CoreMatcher.SurvivorTemplate));
                        if (survivorDetailsSelectedSurvivorCoreEntities.Length > 0) {
                            this.uiContext.survivorsDetailsWindowEntity.ReplaceSurvivorDetailsSelectedSurvivorBeforeLeft(survivorDetailsSelectedSurvivorCoreEntities[0].id.value);
                        }
                    }
                    uiEntity.ReplaceWeaponDetailsShowForType(coreEntity.weaponType.value);

                    CommandEntity commandEntityDeselect = this.commandContext.CreateEntity();
                    commandEntityDeselect.AddDeselectSelectedLayerCommand(SelectedLayerType.Survivors);

                    CommandEntity commandEntitySelect = this.commandContext.CreateEntity();
                    commandEntitySelect.AddSelectCommand(coreEntity.id.value);
                }
            }
		}
	}
}
