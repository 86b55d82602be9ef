/*
 * Paired target callbacks for damage components, passing the core entity id and the
 * DamageComponent when added and when removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDamageTargetListener {
        void DamageAdded(CoreEntityId entityId, DamageComponent component);
        void DamageRemoved(CoreEntityId entityId, DamageComponent component);
    }
}
