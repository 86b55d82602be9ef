/*
 * Reports, in one call, the CoreEntityIds whose being-gathered state was added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBeingGatheredEventListener
    {
        void BeingGatheredAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
