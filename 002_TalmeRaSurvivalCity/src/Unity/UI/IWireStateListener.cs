/*
 * Declares two callbacks: one receives the new int amount, the other takes nothing on removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWireStateListener
    {
        void WireChanged(int newAmount);
        void WireRemoved();
    }
}
