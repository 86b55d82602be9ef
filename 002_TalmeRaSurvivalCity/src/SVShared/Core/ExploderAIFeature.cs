/*
 * Groups the exploder behaviour in run order: start rolling when a target is close, change walk
 * speed when rolling starts, fire the weapon on death, and zero the health of an exploder whose
 * weapon receives a delayed shot.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ExploderAIFeature : Feature
    {
        public ExploderAIFeature(CoreContext coreContext, MetaContext metaContext, IWalkSpeedStatService walkSpeedStatService)
        {
            Add(new FirstTargetInRangeStartToRollSystem(coreContext, metaContext));
            Add(new ExploderChangesWalkspeedOnRollSystem(coreContext, walkSpeedStatService));
            Add(new CreateShotFiredWhenExploderDiedSystem(coreContext));
            Add(new ExploderLooseHealthOnDelayedShotFiredSystem(coreContext));
        }
    }
}
