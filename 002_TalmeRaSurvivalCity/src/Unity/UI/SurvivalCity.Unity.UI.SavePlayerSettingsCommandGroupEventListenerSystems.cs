/*
 * Groups the two save-player-settings listener systems. One replays existing commands to newly
 * attached listeners, and the other forwards later changes. This lets them be initialized,
 * executed and torn down as one unit.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class SavePlayerSettingsCommandGroupEventListenerSystems : Entitas.Systems
    {
        public SavePlayerSettingsCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifySavePlayerSettingsCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new SavePlayerSettingsCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
