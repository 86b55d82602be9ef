/*
 * Handles a rotate-building command with three reactive systems that all react to the same command
 * and run in the order BuildingRotationFeature adds them. The first records the building's grid
 * position and rotation flag before the turn, or clears that record if one already exists. The
 * second gives non-square buildings a mirrored footprint and recomputes their grid cell from the
 * world position. The third flips the rotation flag and leaves the building lifted unless the new
 * placement is valid. Each system finds the building by entity id in the core context.
 */
using Entitas;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class BuildingRotationFeature : Feature
    {
        public BuildingRotationFeature(MetaContext metaContext, CommandContext commandContext,CoreContext coreContext,  IGridSpaceService gridSpaceService)
        {
            // The order matters. The saved state must be taken before the later systems change the
            // grid position and rotation flag, and the footprint must be updated before
            // RotateBuildingSystem checks the placement.
            Add(new ChangeBuildingStateBeforeRotationOnRotateBuildingCommandSystem(commandContext, coreContext));
            Add(new ChangeGridPositionAndSizeOnRotateBuildingOfNonSquaredBuildingSystem(commandContext, coreContext, gridSpaceService));
            Add(new RotateBuildingSystem(metaContext, commandContext, coreContext, gridSpaceService));
        }
    }
    
    public class ChangeBuildingStateBeforeRotationOnRotateBuildingCommandSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;
        
        public ChangeBuildingStateBeforeRotationOnRotateBuildingCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RotateBuildingCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasRotateBuildingCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (CommandEntity commandEntity in entities)
            {
                var buildingEntity = coreContext.GetEntityWithId(commandEntity.rotateBuildingCommand.buildingEntityId);
                // Works as a toggle. If the building has no saved state, the command stores its
                // current grid position and rotation flag. The next rotate command removes that
                // record instead of replacing it.
                if (buildingEntity.hasBuildingStateBeforeRotation)
                {
                    buildingEntity.RemoveBuildingStateBeforeRotation();
                }
                else
                {
                    buildingEntity.AddBuildingStateBeforeRotation(buildingEntity.gridPosition.value, buildingEntity.isRotated);
                }
            }
        }
    }
    
    public class ChangeGridPositionAndSizeOnRotateBuildingOfNonSquaredBuildingSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;
        private IGridSpaceService gridSpaceService;
        
        public ChangeGridPositionAndSizeOnRotateBuildingOfNonSquaredBuildingSystem(CommandContext commandContext, CoreContext coreContext, IGridSpaceService gridSpaceService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.gridSpaceService = gridSpaceService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RotateBuildingCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasRotateBuildingCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (CommandEntity commandEntity in entities)
            {
                var buildingEntity = coreContext.GetEntityWithId(commandEntity.rotateBuildingCommand.buildingEntityId);
                // Only footprints that IsGridSizeSquare rejects are mirrored and repositioned;
                // square ones keep their size and grid position.
                if (!gridSpaceService.IsGridSizeSquare(buildingEntity.gridSize.value))
                {
                    buildingEntity.ReplaceGridSize(gridSpaceService.MirrorGridSize(buildingEntity.gridSize.value));
                    // The transform is not changed here. The new grid position is derived from it
                    // and from the just-mirrored size, so the cell origin moves to fit the new
                    // footprint. Without a transform the position falls back to Vector2.Zero.
                    Int2 newGridPos = gridSpaceService.GetGridPositionForPositionAndGridSize(
                        buildingEntity.hasTransform ? buildingEntity.transform.value.Position : System.Numerics.Vector2.Zero, 
                        buildingEntity.hasGridSize ? buildingEntity.gridSize.value : Int2.Zero);
                    buildingEntity.ReplaceGridPosition(newGridPos);
                }
            }
        }
    }

    public class RotateBuildingSystem : ReactiveSystem<CommandEntity>
    {
        private readonly MetaContext metaContext;
        private CoreContext coreContext;
        private IGridSpaceService gridSpaceService;

        public RotateBuildingSystem(MetaContext metaContext, CommandContext commandContext, CoreContext coreContext, IGridSpaceService gridSpaceService) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
            this.gridSpaceService = gridSpaceService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RotateBuildingCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasRotateBuildingCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (CommandEntity commandEntity in entities)
            {
                var buildingEntity = coreContext.GetEntityWithId(commandEntity.rotateBuildingCommand.buildingEntityId);
                // The flag is flipped on every command, so two rotations in a row bring it back to
                // its earlier value.
                buildingEntity.isRotated = !buildingEntity.isRotated;
                // The building is marked lifted before the check. It is unmarked only if
                // IsValidBuildingPosition accepts the rotated footprint within the configured
                // buildable offset and size and the board's grid size. A rotation into an invalid
                // spot leaves it lifted.
                buildingEntity.isLifted = true;
                var gridBalanceValues = metaContext.gridBalanceValues;
                if (gridSpaceService.IsValidBuildingPosition(gridBalanceValues.buildableOffset,
                    gridBalanceValues.buildableSize, coreContext, buildingEntity, coreContext.gameBoard.gridSize))
                {
                    buildingEntity.isLifted = false;
                }
            }
        }
    }
}
