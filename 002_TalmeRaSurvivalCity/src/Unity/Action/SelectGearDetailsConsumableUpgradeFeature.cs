/*
 * Groups the two upgrade systems so that, within a frame, a newly chosen upgrade is recorded
 * before an upgrade request reads the selection.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class SelectGearDetailsConsumableUpgradeFeature : Feature
    {
        public SelectGearDetailsConsumableUpgradeFeature(ActionContext actionContext, UIContext uiContext, CommandContext commandContext)
        {
            Add(new SelectGearDetailsConsumableUpgradeSystem(actionContext, uiContext));
            Add(new UpgradeToSelectedGearDetailsUpgradeConsumableSystem(actionContext, uiContext, commandContext));
        }
    }
}
