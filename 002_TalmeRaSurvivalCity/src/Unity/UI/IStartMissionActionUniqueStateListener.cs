/*
 * Listener pair: change passes the MissionId to start; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartMissionActionUniqueStateListener
    {
        void StartMissionActionChanged(MissionId newMissionId);
        void StartMissionActionRemoved();
    }
}
