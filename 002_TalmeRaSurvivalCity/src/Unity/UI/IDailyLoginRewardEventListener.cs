/*
 * Receives a collection of UI entity ids when daily login reward entries are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyLoginRewardEventListener {
        void DailyLoginRewardAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
