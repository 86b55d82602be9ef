/*
 * Listener pair: change passes the bundle count and total size together; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITotalBundlesToLoadStateListener
    {
        void TotalBundlesToLoadChanged(int newValue, int newTotalSize);
        void TotalBundlesToLoadRemoved();
    }
}
