/*
 * Bundles the replay and live-event systems that report RotateBuildingCommand entities to UI
 * listeners, so one container runs both.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class RotateBuildingCommandGroupEventListenerSystems : Entitas.Systems {

        public RotateBuildingCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRotateBuildingCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RotateBuildingCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
