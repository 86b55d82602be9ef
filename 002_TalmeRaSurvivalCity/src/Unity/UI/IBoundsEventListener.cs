/*
 * Reports the CoreEntityIds whose bounds were added or removed, in one call.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBoundsEventListener
    {
        void BoundsAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
