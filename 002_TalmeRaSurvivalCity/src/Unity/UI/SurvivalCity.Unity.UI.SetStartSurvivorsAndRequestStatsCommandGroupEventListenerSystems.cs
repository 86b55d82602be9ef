/*
 * Groups the two set-start-survivors-and-request-stats listener systems. One replays existing
 * commands to listeners when they attach, and the other relays later additions and removals. Both
 * run through a single shared initialize, execute and teardown cycle.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class SetStartSurvivorsAndRequestStatsCommandGroupEventListenerSystems : Entitas.Systems
    {
        public SetStartSurvivorsAndRequestStatsCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifySetStartSurvivorsAndRequestStatsCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new SetStartSurvivorsAndRequestStatsCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
