/*
 * Declares two callbacks: the change callback receives the start and end GameTime and a resource
 * string together, and removal takes nothing.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUpgradeStateListener
    {
        void UpgradeChanged(GameTime newStartUpgrade, GameTime newEndUpgrade, string newUpgradeResource);
        void UpgradeRemoved();
    }
}
