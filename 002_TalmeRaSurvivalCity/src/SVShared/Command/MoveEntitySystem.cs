/*
 * Applies MoveEntityCommands to the core context. For each command it looks up the target entity
 * by id and converts the command's target position into a grid position using the entity's grid
 * size. It then stores that grid position on the entity with ReplaceGridPosition.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class MoveEntitySystem : ReactiveSystem<CommandEntity>
	{

		CoreContext coreContext;
		IGridSpaceService gridSpaceService;

		public MoveEntitySystem (CommandContext commandContext, CoreContext coreContext, IGridSpaceService gridSpaceService) : base(commandContext) {
			this.coreContext = coreContext;
			this.gridSpaceService = gridSpaceService;
		}

		protected override ICollector<CommandEntity> GetTrigger (IContext<CommandEntity> context) {
			return context.CreateCollector(Matcher<CommandEntity>.AllOf(CommandMatcher.MoveEntityCommand));
		}

		protected override bool Filter (CommandEntity entity) {
			return entity.hasMoveEntityCommand;
		}

		protected override void Execute (List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var command = entity.moveEntityCommand;
				var coreEntity = coreContext.GetEntityWithId (command.id);

				if (coreEntity == null) {
					continue;
				}

				// Entities without a GridSize component are snapped as if their size were
				// Int2.Zero rather than skipped.
				var gridPosition = gridSpaceService.GetGridPositionForPositionAndGridSize (command.targetPosition, coreEntity.hasGridSize ? coreEntity.gridSize.value : Int2.Zero);
				coreEntity.ReplaceGridPosition (gridPosition);
			}
		}
	}
}
