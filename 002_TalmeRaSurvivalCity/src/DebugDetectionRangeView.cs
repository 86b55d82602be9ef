/*
 * Debug group view for core entities matching CoreMatcher.DetectionRange, typed on
 * DebugDetectionRangeViewBehaviour. InitializeListener registers it for detection-range add/remove
 * events, and each batch of affected ids goes unchanged to the inherited ComponentAddedOrRemoved.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class DebugDetectionRangeView : CoreEntityGroupStateView<DebugDetectionRangeViewBehaviour>, IDetectionRangeEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.DetectionRange;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddDetectionRangeEventListener(this);
        }

        void IDetectionRangeEventListener.DetectionRangeAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            ComponentAddedOrRemoved(coreEntities);
        }
    }
}
