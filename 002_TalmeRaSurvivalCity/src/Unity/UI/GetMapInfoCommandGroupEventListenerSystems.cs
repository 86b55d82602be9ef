/*
 * Adds the Notify system and GetMapInfoCommandGroupEventListenerSystem, passing the two contexts
 * to the latter in swapped order.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GetMapInfoCommandGroupEventListenerSystems : Systems
    {
        public GetMapInfoCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyGetMapInfoCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new GetMapInfoCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
