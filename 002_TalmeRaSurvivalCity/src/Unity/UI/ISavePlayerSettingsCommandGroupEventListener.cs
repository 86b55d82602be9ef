/*
 * Listener for the save-player-settings command: the added and removed callbacks both receive the
 * command entity id and the component, so the payload is still readable on removal.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISavePlayerSettingsCommandGroupEventListener
    {
        void SavePlayerSettingsCommandAdded(CommandEntityId entityId, SavePlayerSettingsCommandComponent component);
        void SavePlayerSettingsCommandRemoved(CommandEntityId entityId, SavePlayerSettingsCommandComponent component);
    }
}
