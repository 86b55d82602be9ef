/*
 * Flags the building prototype for destruction once an instant purchase is confirmed. For each
 * surviving ConfirmInstantBuildingPurchaseCommand, it sets isDestroy on the targeted core entity.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class DestroyBuildingPrototypeOnConfirmInstantBuildingPurchaseSystem : ReactiveSystem<CommandEntity>
	{

		CoreContext context;

		public DestroyBuildingPrototypeOnConfirmInstantBuildingPurchaseSystem (CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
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
				// This system runs after BuyBuildingOnConfirmInstantBuildingPurchaseSystem in the
				// feature, so the finished building has already been built from the prototype.
				buildingEntity.isDestroy = true;
			}
		}
	}
}
