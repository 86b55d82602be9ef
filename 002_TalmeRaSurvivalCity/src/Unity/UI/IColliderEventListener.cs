/*
 * Receives a collection of core entity ids when colliders are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IColliderEventListener {
        void ColliderAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
