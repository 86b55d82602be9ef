/*
 * Callbacks for the unique defeat state: night restart Costs on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDefeatUniqueStateListener {
        void DefeatChanged(Costs newNightRestartCosts);
        void DefeatRemoved();
    }
}
