/*
 * Group listener for the spot swap action: add and remove callbacks receive the UI entity id and
 * the SurvivorInSpotSwappedActionComponent.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorInSpotSwappedActionGroupEventListener
    {
        void SurvivorInSpotSwappedActionAdded(UIEntityId entityId, SurvivorInSpotSwappedActionComponent component);
        void SurvivorInSpotSwappedActionRemoved(UIEntityId entityId, SurvivorInSpotSwappedActionComponent component);
    }
}
