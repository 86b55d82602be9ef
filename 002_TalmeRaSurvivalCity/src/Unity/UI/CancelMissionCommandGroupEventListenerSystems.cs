/*
 * Packages the CancelMissionCommand notify system together with a second CancelMissionCommand
 * system. The container runs them in the order added, so the notify system comes first.
 */
namespace TalmeRa.SurvivalCity.Unity.UI { 
    using Entitas;

    public class CancelMissionCommandGroupEventListenerSystems : Systems {

        public CancelMissionCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyCancelMissionCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new CancelMissionCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
