/*
 * Groups the timebar skip-time systems in order. They add the info for a new action, keep it
 * updated, drop the action once no time remains, and then issue the unfreeze command and clear the
 * info.
 */
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {

    public class TimebarUIFeature : Feature {

        public TimebarUIFeature(UIContext uiContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext,
            SVShared.IUtcTimeService utcTimeSerive, SVShared.IGameTimeService gameTimeService) {
            
            Add(new AddTimeSkipInfoForSkipTimeActionSystem(uiContext, coreContext, metaContext, utcTimeSerive, gameTimeService));
            Add(new UpdateTimeSkipInfoSystem(uiContext, coreContext,  metaContext, utcTimeSerive, gameTimeService));
            // This runs after both info writers, so a skip that has reached zero is seen in the
            // same pass.
            Add(new RemoveSkipTimeActionForSkipTimeInfosOfZeroSeconds(uiContext));
            Add(new UnfreezeTimeOnSkipTimeActionRemoved(uiContext, commandContext));
            Add(new RemoveTimeSkipInfoWhenSkipTimeActionIsRemoved(uiContext));
        }
    }
}
