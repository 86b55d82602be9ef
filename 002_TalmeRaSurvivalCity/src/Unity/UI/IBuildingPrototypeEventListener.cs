/*
 * Reports, in one call, the CoreEntityIds whose building prototype was added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildingPrototypeEventListener
    {
        void BuildingPrototypeAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
