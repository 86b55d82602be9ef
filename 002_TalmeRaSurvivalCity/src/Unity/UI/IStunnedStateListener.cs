/*
 * Single callback contract delivering the new boolean stunned flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStunnedStateListener
    {
        void IsStunnedChanged(bool newValue);
    }
}
