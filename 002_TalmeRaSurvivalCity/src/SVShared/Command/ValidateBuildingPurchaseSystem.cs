/*
 * Validates normal purchase confirmations before any other system in
 * ConfirmBuildingPurchaseFeature acts on them. For each command it clears the target's lifted
 * state and removes the command if the target sits at an invalid drop position or is no longer a
 * building prototype.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class ValidateBuildingPurchaseSystem : ReactiveSystem<CommandEntity> {

		CoreContext context;

		public ValidateBuildingPurchaseSystem (CommandContext commandContext, CoreContext coreContext) : base (commandContext) {
			context = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger (IContext<CommandEntity> context) {
			return context.CreateCollector (CommandMatcher.ConfirmBuildingPurchaseCommand);
		}

		protected override bool Filter (CommandEntity entity) {
			return entity.hasConfirmBuildingPurchaseCommand;
		}

		protected override void Execute (List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var buildingEntity = context.GetEntityWithId (entity.confirmBuildingPurchaseCommand.entityId);
				// The lifted state is cleared whether or not the purchase turns out to be valid.
				buildingEntity.isLifted = false;

				if (buildingEntity.isAtInvalidDropPosition || !buildingEntity.hasBuildingPrototype)
				{
					// Removing the component makes every later system in the feature fail its
					// Filter for this command, which cancels the whole confirm pipeline for it.
					entity.RemoveConfirmBuildingPurchaseCommand ();
				}
			}
		}
	}
}
