/*
 * Receives a collection of core entity ids when construction entries are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConstructionEventListener {
        void ConstructionAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
