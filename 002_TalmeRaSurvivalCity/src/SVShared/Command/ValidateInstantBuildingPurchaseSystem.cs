/*
 * Validates instant purchase confirmations before any other system in
 * ConfirmInstantBuildingPurchaseFeature acts on them. For each command it clears the target's
 * lifted state and drops the command if the target sits at an invalid drop position or is no
 * longer a building prototype.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class ValidateInstantBuildingPurchaseSystem : ReactiveSystem<CommandEntity> {

		CoreContext context;

		public ValidateInstantBuildingPurchaseSystem (CommandContext commandContext, CoreContext coreContext) : base (commandContext) {
			context = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger (IContext<CommandEntity> context) {
			return context.CreateCollector (CommandMatcher.ConfirmInstantBuildingPurchaseCommand);
		}

		protected override bool Filter (CommandEntity entity) {
			return entity.hasConfirmInstantBuildingPurchaseCommand;
		}

		protected override void Execute (List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var buildingEntity = context.GetEntityWithId (entity.confirmInstantBuildingPurchaseCommand.entityId);
				// The lifted state is cleared even when the purchase is rejected just below.
				buildingEntity.isLifted = false;

				if (buildingEntity.isAtInvalidDropPosition || !buildingEntity.hasBuildingPrototype)
				{
					// Without this component the later systems in the feature skip the command, so
					// there is no charge, no building, no finish command and no destruction.
					entity.RemoveConfirmInstantBuildingPurchaseCommand ();
				}
			}
		}
	}
}
