/*
 * Listener pair: change passes the new float time scale; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISimulationTimeScaleUniqueStateListener
    {
        void SimulationTimeScaleChanged(float newValue);
        void SimulationTimeScaleRemoved();
    }
}
