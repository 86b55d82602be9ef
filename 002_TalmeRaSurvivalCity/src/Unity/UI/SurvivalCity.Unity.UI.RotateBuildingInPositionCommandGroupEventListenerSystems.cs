/*
 * Groups the two rotate-building-in-position listener systems. One replays existing commands to
 * newly attached listeners, and the other forwards later additions and removals. Adding both here
 * means they initialize, execute and tear down together.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class RotateBuildingInPositionCommandGroupEventListenerSystems : Entitas.Systems
    {
        public RotateBuildingInPositionCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyRotateBuildingInPositionCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RotateBuildingInPositionCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
