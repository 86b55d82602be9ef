/*
 * Paired callbacks for a single delayed-shot-fired component, receiving only the component,
 * without an entity id, when added and when removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDelayedShotFiredSingleGroupEventListener {
        void DelayedShotFiredAdded(DelayedShotFiredComponent component);
        void DelayedShotFiredRemoved(DelayedShotFiredComponent component);
    }
}
