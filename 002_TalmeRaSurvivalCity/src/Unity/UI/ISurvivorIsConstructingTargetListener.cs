/*
 * Target listener for constructing: add and remove callbacks receive the core entity id and the
 * SurvivorIsConstructing component.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorIsConstructingTargetListener
    {
        void SurvivorIsConstructingAdded(CoreEntityId entityId, SurvivorIsConstructing component);
        void SurvivorIsConstructingRemoved(CoreEntityId entityId, SurvivorIsConstructing component);
    }
}
