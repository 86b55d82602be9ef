/*
 * Listener pair: change passes a visited stranger's display name and level; removal passes
 * nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStrangerPlayerInfoOnVisitUniqueStateListener
    {
        void StrangerPlayerInfoOnVisitChanged(string newDisplayName, int newLevel);
        void StrangerPlayerInfoOnVisitRemoved();
    }
}
