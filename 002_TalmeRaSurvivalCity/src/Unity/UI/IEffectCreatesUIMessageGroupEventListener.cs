/*
 * Paired callbacks for effect-creates-UI-message components on core entities, passing the entity
 * id and the component when added and when removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEffectCreatesUIMessageGroupEventListener {
        void EffectCreatesUIMessageAdded(CoreEntityId entityId, EffectCreatesUIMessageComponent component);
        void EffectCreatesUIMessageRemoved(CoreEntityId entityId, EffectCreatesUIMessageComponent component);
    }
}
