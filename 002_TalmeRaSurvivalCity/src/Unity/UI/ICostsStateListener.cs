/*
 * Callbacks for costs: the new Costs value on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICostsStateListener {
        void CostsChanged(Costs newValue);
        void CostsRemoved();
    }
}
