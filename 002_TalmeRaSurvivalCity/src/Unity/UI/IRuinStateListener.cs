/*
 * Listener pair: a change callback carrying building id and class together, and a parameterless
 * removal callback.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IRuinStateListener
    {
        void RuinChanged(BuildingId newBuildingId, BuildingClass newBuildingClass);
        void RuinRemoved();
    }
}
