/*
 * Group listener for the start-day UI: add and remove callbacks receive the UI entity id and the
 * StartDayUIComponent.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartDayUIGroupEventListener
    {
        void StartDayUIAdded(UIEntityId entityId, StartDayUIComponent component);
        void StartDayUIRemoved(UIEntityId entityId, StartDayUIComponent component);
    }
}
