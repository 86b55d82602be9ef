/*
 * Reports, in one call, the UIEntityIds whose assigned survivor info was added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAssignedSurvivorInfoEventListener
    {
        void AssignedSurvivorInfoAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
