/*
 * Single callback contract delivering the new boolean selected flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISelectedStateListener
    {
        void IsSelectedChanged(bool newValue);
    }
}
