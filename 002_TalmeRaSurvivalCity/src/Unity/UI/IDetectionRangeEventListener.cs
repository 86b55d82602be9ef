/*
 * Receives a collection of core entity ids when detection ranges are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDetectionRangeEventListener {
        void DetectionRangeAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
