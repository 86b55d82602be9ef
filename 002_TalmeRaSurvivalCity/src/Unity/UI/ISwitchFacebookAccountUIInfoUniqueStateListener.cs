/*
 * Listener pair: change passes display name and level for the Facebook account switch; removal
 * passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISwitchFacebookAccountUIInfoUniqueStateListener
    {
        void SwitchFacebookAccountUIInfoChanged(string newDisplayName, int newLevel);
        void SwitchFacebookAccountUIInfoRemoved();
    }
}
