/*
 * Groups the replay system for newly attached GetMapInfoResponse listeners with the live
 * add/remove relay, so one composite drives both through initialize, execute and tear-down.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GetMapInfoResponseCommandGroupEventListenerSystems : Systems
    {
        public GetMapInfoResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyGetMapInfoResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new GetMapInfoResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
