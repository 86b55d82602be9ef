/*
 * Listener pair: change passes the new float simulation time; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISimulationTimeUniqueStateListener
    {
        void SimulationTimeChanged(float newValue);
        void SimulationTimeRemoved();
    }
}
