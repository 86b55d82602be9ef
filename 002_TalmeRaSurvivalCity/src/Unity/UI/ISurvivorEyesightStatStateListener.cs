/*
 * Listener pair: change passes the new integer eyesight stat; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorEyesightStatStateListener
    {
        void SurvivorEyesightStatChanged(int newValue);
        void SurvivorEyesightStatRemoved();
    }
}
