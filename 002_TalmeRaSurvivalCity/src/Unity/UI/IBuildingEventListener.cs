/*
 * Reports the CoreEntityIds whose building was added or removed, in one call.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildingEventListener
    {
        void BuildingAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
