/*
 * Combines the Notify system, which sends existing FinishMissionResponseCommand entities to newly
 * added listeners, with the system relaying later group events.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FinishMissionResponseCommandGroupEventListenerSystems : Systems
    {
        public FinishMissionResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyFinishMissionResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new FinishMissionResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
