using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	/// <summary>
	/// Lifts the entity that a lift command names, so it can be dragged, and drops the lifted entity
	/// that a drop command names back onto its grid position, unlike TryDropEntitySystem, which
	/// drops only onto a valid spot.
	/// </summary>
	public class LiftAndDropEntitySystem : ReactiveSystem<CommandEntity>
	{

		readonly CoreContext coreContext;

		public LiftAndDropEntitySystem (CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
			this.coreContext = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger (IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.AnyOf(CommandMatcher.LiftEntityCommand, CommandMatcher.DropEntityCommand));
		}

		protected override bool Filter (CommandEntity entity) {
			return entity.hasLiftEntityCommand || entity.hasDropEntityCommand;
		}

		protected override void Execute (List<CommandEntity> entities) {
			foreach (var entity in entities) {
				if (entity.hasLiftEntityCommand) {
					var coreEntity = coreContext.GetEntityWithId (entity.liftEntityCommand.id);
					if (coreEntity != null) {
						coreEntity.isLifted = true;
					}
				}

				if (entity.hasDropEntityCommand) {
					var coreEntity = coreContext.GetEntityWithId (entity.dropEntityCommand.id);
					if (coreEntity == null || !coreEntity.isLifted) {
						continue;
					}

					// The grid position is kept from the last valid drop, so setting it again puts
					// the entity back where it stood.
					if (coreEntity.hasGridPosition) {
						coreEntity.ReplaceGridPosition (coreEntity.gridPosition.value);
					}
					coreEntity.isLifted = false;
				}
			}
		}
	}
}
