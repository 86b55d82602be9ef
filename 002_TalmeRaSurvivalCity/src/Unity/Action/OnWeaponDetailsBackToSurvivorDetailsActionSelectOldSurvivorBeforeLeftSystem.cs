/*
 * Handles the back-from-weapon-details action. It restores the survivor that was selected in
 * survivor details before weapon details opened, then closes the weapon details window. The saved
 * id is the one written by the open-specific-weapon system.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class OnWeaponDetailsBackToSurvivorDetailsActionSelectOldSurvivorBeforeLeftSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        private readonly UIContext uiContext;

        public OnWeaponDetailsBackToSurvivorDetailsActionSelectOldSurvivorBeforeLeftSystem(ActionContext actionContext, CommandContext commandContext, UIContext uiContext) : base(actionContext)
		{
            this.commandContext = commandContext;
            this.uiContext = uiContext;
        }

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.WeaponDetailsBackToSurvivorDetailsAction, ActionMatcher.Active));
		}

		protected override bool Filter(ActionEntity entity)
		{
			// Requiring the weapon details flag ensures that the window entity read at the end of
			// Execute exists.
			return entity.isActive && entity.isWeaponDetailsBackToSurvivorDetailsAction && this.uiContext.isWeaponDetailsWindow;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			foreach (ActionEntity entity in entities)
			{
                // The survivor is restored only if survivor details is still open and a survivor
                // was saved. Otherwise the window just closes.
                if (this.uiContext.isSurvivorsDetailsWindow && this.uiContext.survivorsDetailsWindowEntity.hasSurvivorDetailsSelectedSurvivorBeforeLeft) {
                    CoreEntityId coreEntityId = this.uiContext.survivorsDetailsWindowEntity.survivorDetailsSelectedSurvivorBeforeLeft.coreEntityId;
                    CommandEntity commandEntity = this.commandContext.CreateEntity();
                    commandEntity.AddSelectCommand(coreEntityId);
                }
                this.uiContext.weaponDetailsWindowEntity.isDestroy = true;
            }
		}
	}
}
