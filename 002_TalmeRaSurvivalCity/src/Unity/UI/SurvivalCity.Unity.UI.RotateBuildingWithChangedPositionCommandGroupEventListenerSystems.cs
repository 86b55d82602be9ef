/*
 * Bundles the two rotate-building-with-changed-position listener systems. One catches up listeners
 * on existing commands when they attach, and the other forwards later additions and removals. Both
 * share one lifecycle through this collection.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class RotateBuildingWithChangedPositionCommandGroupEventListenerSystems : Entitas.Systems
    {
        public RotateBuildingWithChangedPositionCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyRotateBuildingWithChangedPositionCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RotateBuildingWithChangedPositionCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
