/*
 * Declares two callbacks: one receives the new Costs value, the other takes nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUpgradeCostStateListener
    {
        void UpgradeCostChanged(Costs newCost);
        void UpgradeCostRemoved();
    }
}
