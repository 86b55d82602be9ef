/*
 * Declares one callback for both additions and removals; it receives the UIEntityId collection and
 * does not indicate which change happened.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUnlockedSurvivorRewardInfoEventListener
    {
        void UnlockedSurvivorRewardInfoAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
