/*
 * Listener pair: change passes the new SurvivorStatusType; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorStatusStateListener
    {
        void SurvivorStatusChanged(SurvivorStatusType newValue);
        void SurvivorStatusRemoved();
    }
}
