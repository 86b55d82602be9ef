/*
 * Bundles the RemoveSurvivorCommand listener systems: a replay for newly attached listeners and a
 * forwarder for later add and remove events.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RemoveSurvivorCommandGroupEventListenerSystems : Entitas.Systems
    {
        public RemoveSurvivorCommandGroupEventListenerSystems(
            UIContext uiContext,
            CommandContext commandContext
        )
        {
            Add(new NotifyRemoveSurvivorCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RemoveSurvivorCommandGroupEventListenerSystem(commandContext, uiContext));

        }
    }
}
