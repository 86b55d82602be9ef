/*
 * Reports the CoreEntityIds whose attack range was added or removed, all in one call.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAttackRangeEventListener
    {
        void AttackRangeAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
