/*
 * Single callback contract delivering the new boolean storage building flag.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStorageBuildingStateListener
    {
        void IsStorageBuildingChanged(bool newValue);
    }
}
