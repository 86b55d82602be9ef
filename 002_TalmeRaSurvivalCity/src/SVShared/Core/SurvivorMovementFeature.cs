/*
 * Combines the move-speed stat feature, the move-delay countdown and the walk-speed stat feature
 * into one movement unit.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorMovementFeature : Feature
    {
        public SurvivorMovementFeature(CoreContext coreContext)
        {
            Add(new MoveSpeedStatFeature(coreContext));
            Add(new TickMoveDelaySystem(coreContext));
            Add(new SurvivorWalkSpeedStatFeature(coreContext));
        }
    }
}
