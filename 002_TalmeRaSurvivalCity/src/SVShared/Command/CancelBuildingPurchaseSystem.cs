/*
 * Handles cancelled building purchases. For each CancelBuildingPurchaseCommand it looks up the
 * targeted entity in the core context, clears its selection and flags it with isDestroy.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class CancelBuildingPurchaseSystem : ReactiveSystem<CommandEntity> {

		CoreContext context;

		public CancelBuildingPurchaseSystem (CommandContext commandContext, CoreContext coreContext) : base (commandContext) {
			context = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger (IContext<CommandEntity> context) {
			return context.CreateCollector (CommandMatcher.CancelBuildingPurchaseCommand);
		}

		protected override bool Filter (CommandEntity entity) {
			return entity.hasCancelBuildingPurchaseCommand;
		}

		protected override void Execute (System.Collections.Generic.List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var buildingEntity = context.GetEntityWithId (entity.cancelBuildingPurchaseCommand.entityId);

				// If the id no longer resolves, for example because the entity was already
				// removed, the command is ignored.
				if (buildingEntity != null) {
					buildingEntity.isSelected = false;
					buildingEntity.isDestroy = true;
				}
			}
		}
	}
}
