/*
 * Groups the gear details action systems: open, consumable selection, close, moving consumables
 * into slots, and the nested upgrade feature. They run in the order added, so when an open and a
 * close arrive in the same frame, the open sets the screen flag first and the close then finds it
 * set and acts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class GearDetailsActionFeature : Feature
    {
        public GearDetailsActionFeature(ActionContext actionContext, UIContext uiContext, CommandContext commandContext, CoreContext coreContext)
        {
            Add(new OpenGearDetailsActionSystem(actionContext, uiContext));
            Add(new SelectGearDetailsConsumableSystem(actionContext, uiContext));
            Add(new CloseGearDetailsActionSystem(actionContext, uiContext));
            Add(new MoveSelectedConsumableInSlotActionSystem(actionContext, uiContext));
            Add(new MoveConsumableInSlotActionSystem(actionContext, commandContext, coreContext));
            Add(new SelectGearDetailsConsumableUpgradeFeature(actionContext, uiContext, commandContext));
        }
    }
}
