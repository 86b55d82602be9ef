/*
 * Marks the assigned survivor as busy building when a normal purchase is confirmed. It looks up
 * each command's survivor and sets that survivor's status to SurvivorStatusType.Building.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class SetSurvivorSatusToBuildOnConfirmBuildingPurchaseSystem : ReactiveSystem<CommandEntity>
	{

		CoreContext context;

		public SetSurvivorSatusToBuildOnConfirmBuildingPurchaseSystem (CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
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
				var assignedSurvivorEntity = context.GetEntityWithSurvivor (entity.confirmBuildingPurchaseCommand.assignedSurvivorId);
				// This system sits after validation in the feature, so survivors on rejected
				// purchases keep their previous status.
				assignedSurvivorEntity.ReplaceSurvivorStatus (SurvivorStatusType.Building);
			}
		}
	}
}
