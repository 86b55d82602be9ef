/*
 * Single callback contract that hands an implementer the new boolean rotated flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IRotatedStateListener
    {
        void IsRotatedChanged(bool newValue);
    }
}
