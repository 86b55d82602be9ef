/*
 * Single callback contract delivering the new boolean show-loading-screen flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShowLoadingScreenStateListener
    {
        void IsShowLoadingScreenChanged(bool newValue);
    }
}
