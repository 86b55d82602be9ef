/*
 * Listener pair: change passes the difficulty and a long duration together; removal passes
 * nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartMissionInfoUniqueStateListener
    {
        void StartMissionInfoChanged(int newDifficulty, long newDuration);
        void StartMissionInfoRemoved();
    }
}
