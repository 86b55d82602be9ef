/*
 * Stations a survivor in a spot on command. Both ids must resolve to entities with the
 * SurvivorSpot and Survivor components, the spot must be unoccupied, and the survivor must not
 * already be stationed anywhere; otherwise the command is skipped. On success the survivor records
 * the spot entity's id, takes on the spot's save-on-defeat flag, and gets its move delays set from
 * the command.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class MoveToSurvivorSpotSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext context;

        public MoveToSurvivorSpotSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            context = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.MoveToSurvivorSpotCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasMoveToSurvivorSpotCommand;
        }

        private bool IsValidSurvivorSpot(CoreEntity entity)
        {
            return entity != null && entity.hasSurvivorSpot;
        }

        private bool IsValidSurvivor(CoreEntity entity)
        {
            return entity != null && entity.hasSurvivor;
        }

        /// <summary>
        /// Occupancy is found through the StationedInSurvivorSpot index keyed by spot entity id,
        /// which returns a single survivor, so one survivor per spot is the rule; an entity without
        /// SurvivorSpot counts as unoccupied.
        /// </summary>
        private bool HasStationedSurvivor(CoreEntity entity)
        {
            if (!entity.hasSurvivorSpot)
            {
                return false;
            }

            var survivorEntity = context.GetEntityWithStationedInSurvivorSpot(entity.id.value);

            return survivorEntity != null;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                CoreEntity spotEntity =
                    context.GetEntityWithSurvivorSpot(entity.moveToSurvivorSpotCommand.spotId);

                if (!IsValidSurvivorSpot(spotEntity))
                {
                    continue;
                }

                CoreEntity survivorEntity =
                    context.GetEntityWithSurvivor(entity.moveToSurvivorSpotCommand.survivorId);

                if (!IsValidSurvivor(survivorEntity))
                {
                    continue;
                }

                // A survivor moving between spots needs a leave command first;
                // SurvivorMovementCommandFeature runs the leave system before this one, so a leave
                // followed by a move in the same cycle both succeed.
                if (HasStationedSurvivor(spotEntity) || survivorEntity.hasStationedInSurvivorSpot)
                {
                    continue;
                }

                survivorEntity.AddStationedInSurvivorSpot(spotEntity.id.value);
                // Only sets the flag, never clears it; LeaveSurvivorSpotSystem resets it when the
                // survivor leaves.
                if (spotEntity.isSaveSurvivorOnDefeat)
                {
                    survivorEntity.isSaveOnDefeat = true;
                }

                // Both components start at the same value, e.g. a moveDelay of 2 gives MoveDelay 2
                // and TotalMoveDelay 2; Replace adds each one if it is absent.
                survivorEntity.ReplaceMoveDelay(entity.moveToSurvivorSpotCommand.moveDelay);
                survivorEntity.ReplaceTotalMoveDelay(entity.moveToSurvivorSpotCommand.moveDelay);
            }
        }
    }
}
