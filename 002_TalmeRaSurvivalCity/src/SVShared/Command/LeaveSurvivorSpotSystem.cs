/*
 * Takes a survivor out of a spot on command. The spot entity and the survivor entity must exist
 * and carry their components, and the survivor must be stationed in exactly that spot. If so, the
 * StationedInSurvivorSpot component is removed and the save-on-defeat flag is cleared. Any failed
 * check skips the command silently.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LeaveSurvivorSpotSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext context;

        public LeaveSurvivorSpotSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LeaveSurvivorSpotCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLeaveSurvivorSpotCommand;
        }

        private bool IsValidSurvivorSpot(CoreEntity entity)
        {
            return entity != null && entity.hasSurvivorSpot;
        }

        private bool IsValidSurvivor(CoreEntity entity)
        {
            return entity != null && entity.hasSurvivor;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The command's spotId is resolved through the SurvivorSpot index, while the
                // stationed component stores the spot entity's id, which is what the check below
                // compares against.
                CoreEntity spotEntity =
                    context.GetEntityWithSurvivorSpot(entity.leaveSurvivorSpotCommand.spotId);

                if (!IsValidSurvivorSpot(spotEntity))
                {
                    continue;
                }

                CoreEntity survivorEntity =
                    context.GetEntityWithSurvivor(entity.leaveSurvivorSpotCommand.survivorId);

                if (!IsValidSurvivor(survivorEntity))
                {
                    continue;
                }

                if (!survivorEntity.hasStationedInSurvivorSpot ||
                    survivorEntity.stationedInSurvivorSpot.spotId != spotEntity.id.value)
                {
                    continue;
                }

                survivorEntity.RemoveStationedInSurvivorSpot();
                // Cleared because MoveToSurvivorSpotSystem sets it only while the survivor
                // occupies a spot marked isSaveSurvivorOnDefeat.
                survivorEntity.isSaveOnDefeat = false;
            }
        }
    }
}
