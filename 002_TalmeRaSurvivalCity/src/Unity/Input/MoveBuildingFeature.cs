/*
 * Turns drags on the game board into lift and drop commands for grid-movable core entities. A drag
 * on a selected, movable, unlocked entity that is not yet lifted stores the touch's grid offset
 * from the entity on the input entity and emits a LiftEntityCommand. A touch end on a lifted
 * entity emits a TryDropEntityCommand. An entity that loses selection while lifted gets an
 * unconditional DropEntityCommand. The systems share no fields; they work only through components
 * on the input, core and command contexts.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input {
    public class DropDeselectedLiftedEntitiesSystem : ReactiveSystem<CoreEntity> {

        private CommandContext commandContext;

        public DropDeselectedLiftedEntitiesSystem(CoreContext coreContext, CommandContext commandContext) : base(coreContext) {
            this.commandContext = commandContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(
                CoreMatcher.Selected.Removed()
            );
        }

        protected override bool Filter(CoreEntity entity) {
            // The collector gathers entities whose Selected flag was removed. Selection is checked
            // again in case the entity was reselected before this runs, and only lifted entities
            // need dropping.
            return !entity.isSelected && entity.isLifted;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach(var entity in entities) {
                // The dropped entity's id becomes the command's target. A new command entity is
                // created for each collected entity.
                var commandEntityId = entity.id.value;
                commandContext
                    .CreateEntity()
                    .AddDropEntityCommand(commandEntityId);
            }
        }
    }

    /// <summary>When the player presses down on a entity that is selected (and draggable), the entity will be lifted
    /// so that the player can drag it around.</summary>
    public class LiftDraggedSelectedEntitiesSystem : InputCoreReactiveSystem {
        
        private CommandContext commandContext;

        public LiftDraggedSelectedEntitiesSystem(InputContext inputContext, CoreContext coreContext, CommandContext commandContext) : base(inputContext, coreContext) {
            this.commandContext = commandContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(
                InputMatcher.AllOf(
                    InputMatcher.TargetCoreEntity,
                    InputMatcher.GameBoardTouchDrag
                )
            );
        }

        /// <summary>
        /// Requiring !isLifted means that, once the lift has gone through, further drag updates on
        /// the same touch issue no more lift commands.
        /// </summary>
        protected override bool Filter(InputEntity inputEntity, CoreEntity coreEntity) {
            return inputEntity.hasGameBoardTouchDrag
                && coreEntity.isGridMovable && !coreEntity.isGridLocked
                && !coreEntity.isLifted && coreEntity.isSelected;
        }

        /// <summary>
        /// The int casts truncate toward zero, so (2.7, 3.2) maps to cell (2, 3) and -0.5 maps to
        /// 0, not -1.
        /// </summary>
        private Int2 GetGridPositionForPosition(System.Numerics.Vector2 position) {
            return new Int2((int)position.X, (int)position.Y);
        }

        protected override void Execute(List<InputCoreEntityPair> entityPairs) {
            foreach(var pair in entityPairs){
                // This reads GameBoardTouch even though the trigger and filter only check
                // GameBoardTouchDrag, so the input entity must also carry GameBoardTouch.
                var gameboardPosition = pair.inputEntity.gameBoardTouch.gameboardPosition;
                var touchedGridPosition = GetGridPositionForPosition(gameboardPosition);

                //Save the current offset to the drag data so that the move is consistent from this point on.
                var offset = pair.coreEntity.hasGridPosition ? touchedGridPosition - pair.coreEntity.gridPosition.value : Int2.Zero;
                // For a touch at cell (5, 4) on an entity at (3, 3), the offset is (2, 1). An
                // entity without GridPosition gets (0, 0). Replace overwrites any offset left from
                // an earlier drag.
                pair.inputEntity.ReplaceDraggedEntityGridOffset(offset);

                var commandEntityId = pair.coreEntity.id.value;
                commandContext.CreateEntity()
                    .AddLiftEntityCommand(commandEntityId);
            }
        }
    }

    public class MoveBuildingFeature : Feature {

        #region Constructors

        public MoveBuildingFeature(InputContext inputContext, CoreContext coreContext, CommandContext commandContext) {
            // Lift, touch-end drop, deselect drop and position update run in this order within the
            // feature.
            this.Add(new LiftDraggedSelectedEntitiesSystem(inputContext, coreContext, commandContext));
            this.Add(new TryDropLiftedBuildingsOnTouchEndSystem(inputContext, coreContext, commandContext));
            this.Add(new DropDeselectedLiftedEntitiesSystem(coreContext, commandContext));
            this.Add(new UpdateDraggedBuildingsPosition(inputContext, coreContext, commandContext));
        }

        #endregion

    }

}
