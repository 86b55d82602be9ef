/*
 * Joins the RequestResourcesForBuildingCommand replay system and the live forwarding system into
 * one feature that is added and run as a unit.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RequestResourcesForBuildingCommandGroupEventListenerSystems : Entitas.Systems
    {
        public RequestResourcesForBuildingCommandGroupEventListenerSystems(
            UIContext uiContext,
            CommandContext commandContext
        )
        {
            Add(new NotifyRequestResourcesForBuildingCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RequestResourcesForBuildingCommandGroupEventListenerSystem(commandContext, uiContext));

        }
    }
}
