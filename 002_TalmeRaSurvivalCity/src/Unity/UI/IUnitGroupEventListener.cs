/*
 * Declares one callback for both additions and removals; it receives the CoreEntityId collection,
 * and its signature does not say which change happened.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUnitGroupEventListener
    {
        void UnitGroupAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
