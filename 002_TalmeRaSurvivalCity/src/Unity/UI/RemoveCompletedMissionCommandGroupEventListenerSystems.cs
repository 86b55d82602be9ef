/*
 * Groups the two RemoveCompletedMissionCommand listener systems into one Entitas feature: one
 * replays existing commands to new UI listeners, and the other forwards later group changes.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RemoveCompletedMissionCommandGroupEventListenerSystems : Entitas.Systems
    {
        public RemoveCompletedMissionCommandGroupEventListenerSystems(
            UIContext uiContext,
            CommandContext commandContext
        )
        {
            Add(new NotifyRemoveCompletedMissionCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RemoveCompletedMissionCommandGroupEventListenerSystem(commandContext, uiContext));

        }
    }
}
