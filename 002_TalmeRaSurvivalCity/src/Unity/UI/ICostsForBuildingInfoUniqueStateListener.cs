/*
 * Callbacks for the unique building cost info: remaining and initial Costs on change, nothing on
 * removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICostsForBuildingInfoUniqueStateListener {
        void CostsForBuildingInfoChanged(Costs newRemainingCosts, Costs newInitialCosts);
        void CostsForBuildingInfoRemoved();
    }
}
