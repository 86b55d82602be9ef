/*
 * Bundles the two select-consumable listener systems. One catches up newly attached listeners on
 * existing commands, and the other forwards later additions and removals under one shared
 * lifecycle.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class SelectConsumableCommandGroupEventListenerSystems : Entitas.Systems
    {
        public SelectConsumableCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifySelectConsumableCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new SelectConsumableCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
