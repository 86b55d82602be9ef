/*
 * Listener pair: change passes display name and level for the Game Center account switch; removal
 * passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISwitchGameCenterAccountUIInfoUniqueStateListener
    {
        void SwitchGameCenterAccountUIInfoChanged(string newDisplayName, int newLevel);
        void SwitchGameCenterAccountUIInfoRemoved();
    }
}
