using System;
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Handles swap commands between two survivor spots. Only one swap is carried out per batch.
    /// Every later command in the same batch is re-issued as a fresh command, so it runs on a later
    /// pass.
    /// </summary>
    public class SwapSurvivorsSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;
        private CommandContext commandContext;

        public SwapSurvivorsSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.SwapSurvivorsCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasSwapSurvivorsCommand;
        }

        /// <summary>
        /// A spot can take part only if it exists, is a survivor spot with a position, and allows
        /// movement. A survivor already stationed there must not still be moving. An empty spot is
        /// accepted.
        /// </summary>
        private bool IsValidSurvivorSpot(CoreEntity entity)
        {
            if (entity == null || !entity.hasSurvivorSpot || !entity.hasTransform || !entity.isSurvivorCanMoveInSpot)
            {
                return false;
            }

            var survivor = coreContext.GetEntityWithStationedInSurvivorSpot(entity.id.value); 

            return survivor == null || !survivor.hasMoveDelay;
        }

        private bool IsValidSurvivor(CoreEntity entity)
        {
            if (entity == null || !entity.hasSurvivor)
            {
                return false;
            }

            return true;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            // This flag is cleared only after a swap actually runs. A command that fails
            // validation lets the next command in the batch become the one that is carried out.
            var isFirstCommand = true;

            foreach (var commandEntity in entities)
            {
                if (isFirstCommand)
                {
                    var survivorSpotFromEntity = coreContext.GetEntityWithSurvivorSpot(commandEntity.swapSurvivorsCommand.survivorSpotFromId);

                    if (!IsValidSurvivorSpot(survivorSpotFromEntity))
                    {
                        continue;
                    }

                    var survivorSpotToEntity = coreContext.GetEntityWithSurvivorSpot(commandEntity.swapSurvivorsCommand.survivorSpotToId);

                    if (!IsValidSurvivorSpot(survivorSpotToEntity))
                    {
                        continue;
                    }

                    // Travel time comes from the straight-line distance between the two spot
                    // positions. Both survivors use the same distance.
                    var distance = Vector2.Distance(survivorSpotFromEntity.transform.value.Position, survivorSpotToEntity.transform.value.Position);

                    // Both moves are queued before either takes effect. Each lookup therefore
                    // still finds the survivor originally stationed in its spot. An empty spot
                    // produces no move.
                    MoveSurvivor(survivorSpotFromEntity, survivorSpotToEntity, distance);
                    MoveSurvivor(survivorSpotToEntity, survivorSpotFromEntity, distance);

                    isFirstCommand = false;
                }
                else
                {
                    // Copies only the two spot ids into a new command. The current command is not
                    // processed in this batch.
                    commandContext.CreateEntity().AddSwapSurvivorsCommand(commandEntity.swapSurvivorsCommand.survivorSpotFromId, commandEntity.swapSurvivorsCommand.survivorSpotToId);
                }
            }
        }

        /// <summary>
        /// Queues a leave command and then a move command for the survivor stationed in spotFrom.
        /// Does nothing if the spot is empty.
        /// </summary>
        private void MoveSurvivor(CoreEntity spotFrom, CoreEntity spotTo, float distance)
        {
            var survivorEntity = coreContext.GetEntityWithStationedInSurvivorSpot(spotFrom.id.value);

            if (!IsValidSurvivor(survivorEntity))
            {
                return;
            }

            if (survivorEntity != null && survivorEntity.hasSurvivor)
            {
                commandContext.CreateEntity().AddLeaveSurvivorSpotCommand(survivorEntity.survivor.survivorId, spotFrom.survivorSpot.spotId);

                // A missing or non-positive move speed gives zero travel time instead of dividing
                // by zero. For example, distance 10 at speed 4 gives 2.5, which rounds to 2
                // seconds. MathF.Round uses banker's rounding, so 2.5 becomes 2 and 3.5 becomes 4.
                var time = (survivorEntity.hasMoveSpeed && survivorEntity.moveSpeed.value > 0) ? (distance / survivorEntity.moveSpeed.value) : 0;

                var moveDelaySeconds = (int)MathF.Round(time);

                commandContext.CreateEntity().AddMoveToSurvivorSpotCommand(survivorEntity.survivor.survivorId, spotTo.survivorSpot.spotId, moveDelaySeconds);
            }
        }
    }
}
