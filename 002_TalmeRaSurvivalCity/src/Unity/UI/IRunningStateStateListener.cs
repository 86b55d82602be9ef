/*
 * Single callback contract delivering the new boolean value of the running-state flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IRunningStateStateListener
    {
        void IsRunningStateChanged(bool newValue);
    }
}
