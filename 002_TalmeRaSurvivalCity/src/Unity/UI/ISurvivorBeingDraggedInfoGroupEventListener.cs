/*
 * Group listener for dragged-survivor info: add and remove callbacks receive the UI entity id and
 * the SurvivorBeingDraggedInfoComponent.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorBeingDraggedInfoGroupEventListener
    {
        void SurvivorBeingDraggedInfoAdded(UIEntityId entityId, SurvivorBeingDraggedInfoComponent component);
        void SurvivorBeingDraggedInfoRemoved(UIEntityId entityId, SurvivorBeingDraggedInfoComponent component);
    }
}
