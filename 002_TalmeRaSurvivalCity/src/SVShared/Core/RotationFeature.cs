/*
 * Turns the end of a building lift into rotation commands. When an entity loses Lifted while it
 * still holds a pre-rotation snapshot, one of two systems queues a command in the command context
 * carrying the entity's id. Square footprints always get an in-position rotate command. Non-square
 * ones get a changed-position command only if their grid position or rotation differs from the
 * snapshot. A third system then strips the snapshot, and the feature adds it last so the command
 * systems still see the snapshot.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateRotateBuildingInPositionCommandOnLiftedRemovedForSquareGridSizeBuildingsSystem : ReactiveSystem<CoreEntity>
    {
        private CommandContext commandContext;

        private IGridSpaceService gridSpaceService;

        public CreateRotateBuildingInPositionCommandOnLiftedRemovedForSquareGridSizeBuildingsSystem(
            CoreContext coreContext,
            CommandContext commandContext,
            IGridSpaceService gridSpaceService) : base(coreContext)
        {
            this.commandContext = commandContext;
            this.gridSpaceService = gridSpaceService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Lifted.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Re-checks isLifted because the collector keeps the entity even if it is lifted again
            // before Execute; the snapshot check keeps out entities that never recorded a
            // pre-rotation state.
            return !entity.isLifted &&
                entity.hasGridSize &&
                gridSpaceService.IsGridSizeSquare(entity.gridSize.value) &&
                entity.hasBuildingStateBeforeRotation;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            // Square footprints get a command at every lift end, with no comparison against the
            // snapshot.
            foreach (var e in entities)
            {
                commandContext.CreateEntity()
                    .AddRotateBuildingInPositionCommand(e.id.value);
            }
        }
    }

    public class CreateRotateBuildingWithChangedPositionCommandOnLiftedRemovedForNonSquareGridSizeBuildingsSystem : ReactiveSystem<CoreEntity>
    {
        private CommandContext commandContext;

        private IGridSpaceService gridSpaceService;

        public CreateRotateBuildingWithChangedPositionCommandOnLiftedRemovedForNonSquareGridSizeBuildingsSystem(
            CoreContext coreContext,
            CommandContext commandContext,
            IGridSpaceService gridSpaceService) : base(coreContext)
        {
            this.commandContext = commandContext;
            this.gridSpaceService = gridSpaceService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Lifted.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Mirror of the square filter with IsGridSizeSquare negated, so at most one of the two
            // command systems accepts any entity with a grid size.
            return !entity.isLifted &&
                entity.hasGridSize &&
                !gridSpaceService.IsGridSizeSquare(entity.gridSize.value) &&
                entity.hasBuildingStateBeforeRotation;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Skips the command when both position and rotation equal the snapshot, e.g. a
                // building lifted and dropped at its old cell without turning; gridPosition is
                // read without a has-check, so the entity must carry one.
                if (e.gridPosition.value == e.buildingStateBeforeRotation.gridPosition &&
                    e.isRotated == e.buildingStateBeforeRotation.rotated)
                    continue;

                commandContext.CreateEntity()
                    .AddRotateBuildingWithChangedPositionCommand(e.id.value);
            }
        }
    }

    public class RemoveBuildingStateBeforeRotationOnLiftedRemovedSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveBuildingStateBeforeRotationOnLiftedRemovedSystem(
            CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Lifted.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Has no grid-size test, so it also clears snapshots of entities that neither command
            // system accepted.
            return !entity.isLifted &&
                entity.hasBuildingStateBeforeRotation;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                e.RemoveBuildingStateBeforeRotation();
            }
        }
    }
    public class RotationFeature : Feature
    {
        public RotationFeature(CoreContext coreContext, CommandContext commandContext, IGridSpaceService gridSpaceService)
        {
            Add(new ChangeTransformWhenRotatedChangesSystem(coreContext));
            Add(new CreateRotateBuildingInPositionCommandOnLiftedRemovedForSquareGridSizeBuildingsSystem(coreContext, commandContext, gridSpaceService));
            Add(new CreateRotateBuildingWithChangedPositionCommandOnLiftedRemovedForNonSquareGridSizeBuildingsSystem(coreContext, commandContext, gridSpaceService));
            // Must stay after both command systems: they share the Lifted-removed trigger, and
            // their filters need BuildingStateBeforeRotation, which this system removes in the
            // same pass.
            Add(new RemoveBuildingStateBeforeRotationOnLiftedRemovedSystem(coreContext));
        }
    }
}
