/*
 * Tries to place a lifted entity back on the grid. It snaps the entity's transform position to a
 * grid position for its size and checks that position with the grid-space service. The check uses
 * the buildable area from the grid balance values, the board size and every core entity that has
 * both a GridPosition and a GridSize. On success the grid position is stored and the entity is no
 * longer lifted; on failure nothing changes and the entity stays lifted.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class TryDropEntitySystem : ReactiveSystem<CommandEntity>
	{

		readonly MetaContext metaContext;
		readonly CommandContext commandContext;
		readonly CoreContext coreContext;
		readonly IGroup<CoreEntity> gridElementsGroup;
		readonly IGridSpaceService gridSpaceService;

		public TryDropEntitySystem (MetaContext metaContext, CommandContext commandContext, CoreContext coreContext, IGridSpaceService gridSpaceService) : base(commandContext) {
			this.metaContext = metaContext;
			this.commandContext = commandContext;
			this.coreContext = coreContext;
			// The group is created once and kept up to date by Entitas, giving the placement check
			// the current set of occupied grid cells each time.
			this.gridElementsGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.GridPosition, CoreMatcher.GridSize));
			this.gridSpaceService = gridSpaceService;
		}

		protected override ICollector<CommandEntity> GetTrigger (IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.TryDropEntityCommand);
		}

		protected override bool Filter (CommandEntity entity) {
			return entity.hasTryDropEntityCommand;
		}

		protected override void Execute (List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var command = entity.tryDropEntityCommand;
				var coreEntity = coreContext.GetEntityWithId (command.id);

				// Only entities that exist and are currently lifted can be dropped.
				if (coreEntity == null || !coreEntity.isLifted)
				{
					continue;
				}


				// A missing transform falls back to Vector2.Zero and a missing grid size to
				// Int2.Zero, so snapping still gets a value.
				var gridPosition = gridSpaceService.GetGridPositionForPositionAndGridSize (coreEntity.hasTransform ? coreEntity.transform.value.Position : System.Numerics.Vector2.Zero, coreEntity.hasGridSize ? coreEntity.gridSize.value : Int2.Zero);
				var gridBalanceValues = metaContext.gridBalanceValues;
				if (gridSpaceService.IsValidBuildingPosition (gridBalanceValues.buildableOffset, gridBalanceValues.buildableSize, coreEntity, coreContext.gameBoard.gridSize, gridPosition, gridElementsGroup)) {
					coreEntity.ReplaceGridPosition (gridPosition);

					// A MoveEntityCommand is queued unless the entity has saved pre-rotation state
					// and is not a prototype. Prototypes always get the command.
					if (!coreEntity.hasBuildingStateBeforeRotation || coreEntity.hasBuildingPrototype)
					{
						commandContext.CreateEntity ().AddMoveEntityCommand (coreEntity.id.value, coreEntity.hasTransform ? coreEntity.transform.value.Position : System.Numerics.Vector2.Zero);
					}

					// The entity is cleared from the lifted state only on a valid drop; after a
					// failed check it stays lifted for another try.
					coreEntity.isLifted = false;
				}
			}
		}
	}
}
