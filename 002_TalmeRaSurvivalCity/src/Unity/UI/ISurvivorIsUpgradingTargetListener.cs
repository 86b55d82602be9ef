/*
 * Target listener for upgrading: add and remove callbacks receive the core entity id and the
 * SurvivorIsUpgradingComponent.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorIsUpgradingTargetListener
    {
        void SurvivorIsUpgradingAdded(CoreEntityId entityId, SurvivorIsUpgradingComponent component);
        void SurvivorIsUpgradingRemoved(CoreEntityId entityId, SurvivorIsUpgradingComponent component);
    }
}
