/*
 * Reports, in one call, the CoreEntityIds whose active mission was added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IActiveMissionEventListener
    {
        void ActiveMissionAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
