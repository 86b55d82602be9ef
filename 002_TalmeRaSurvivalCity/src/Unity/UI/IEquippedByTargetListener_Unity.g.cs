using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEquippedByTargetListener {
        void EquippedByAdded(CoreEntityId entityId, EquippedByComponent component);
        void EquippedByRemoved(CoreEntityId entityId, EquippedByComponent component);
    }
}
