/*
 * Runs walk speed upkeep in order: stat values are first copied onto WalkSpeed, and the stunned
 * flag is then recomputed from the new speed in the same run.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WalkSpeedFeature : Feature
    {
        public WalkSpeedFeature(CoreContext coreContext) : base()
        {
            Add(new WalkSpeedStatChangedSystem(coreContext));
            Add(new SetStunnedForZeroWalkSpeedSystem(coreContext));
        }
    }
}
