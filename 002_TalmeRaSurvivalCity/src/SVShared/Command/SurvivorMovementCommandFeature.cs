/*
 * Runs the survivor movement systems in a fixed order: swaps, then leaving spots, then moving into
 * spots, so that a leave and a move in one cycle free a spot before it is taken.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class SurvivorMovementCommandFeature: Feature
    {
        public SurvivorMovementCommandFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new SwapSurvivorsSystem(commandContext, coreContext));
            Add(new LeaveSurvivorSpotSystem(commandContext, coreContext));
            Add(new MoveToSurvivorSpotSystem(commandContext, coreContext));
        }
    }
}
