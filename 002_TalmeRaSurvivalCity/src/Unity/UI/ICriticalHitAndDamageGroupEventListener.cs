/*
 * Two callbacks taking only a core entity id: one on addition, one on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICriticalHitAndDamageGroupEventListener {
        void CriticalHitAndDamageAdded(CoreEntityId entityId);
        void CriticalHitRemoved(CoreEntityId entityId);
    }
}
