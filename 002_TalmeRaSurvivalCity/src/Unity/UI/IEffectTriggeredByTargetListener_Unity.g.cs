using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEffectTriggeredByTargetListener {
        void EffectTriggeredByAdded(CoreEntityId entityId, EffectTriggeredByComponent component);
        void EffectTriggeredByRemoved(CoreEntityId entityId, EffectTriggeredByComponent component);
    }
}
