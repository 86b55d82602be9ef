/*
 * Runs the upgrade systems in the same order as construction: pause on death or a missing
 * survivor, flag the upgrader, unpause, update the remaining time, check for finished, then clean
 * up after Upgrade is removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpgradeFeature : Feature
    {
        public UpgradeFeature(CoreContext coreContext)
        {
            Add(new PauseUpgradeOnSurvivorDeadSystem(coreContext));
            Add(new PauseUpgradeOnUpgradeAddedWithoutAssignedSurvivorSystem(coreContext));
            Add(new FlagSurvivorAsUpgraderOnBuildingUpgradeSystem(coreContext));
            Add(new UnpauseUpgradeOnSurvivorIsUpgradingSystem(coreContext));
            // The remaining upgrade time is written before the finished check, so the final zero
            // is stored before the upgrade leaves this system's group.
            Add(new UpdateRemainingUpgradeTimeSystem(coreContext));
            Add(new CheckUpgradesForTimeFinishedSystem(coreContext));
            Add(new RemoveUpgradeFinishOnRemoveUpgradeSystem(coreContext));
        }
    }
}
