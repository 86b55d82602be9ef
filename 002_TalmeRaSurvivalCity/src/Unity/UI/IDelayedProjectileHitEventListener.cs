/*
 * Receives a collection of core entity ids when delayed projectile hits are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDelayedProjectileHitEventListener {
        void DelayedProjectileHitAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
