/*
 * Flags the building prototype for destruction once a normal purchase is confirmed. For each
 * surviving ConfirmBuildingPurchaseCommand, it sets isDestroy on the targeted core entity.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class DestroyBuildingPrototypeOnConfirmBuildingPurchaseSystem : ReactiveSystem<CommandEntity>
	{

		CoreContext context;

		public DestroyBuildingPrototypeOnConfirmBuildingPurchaseSystem (CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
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
				// This system is added last in ConfirmBuildingPurchaseFeature, so the construction
				// site has already been created from this prototype's data.
				buildingEntity.isDestroy = true;
			}
		}
	}
}
