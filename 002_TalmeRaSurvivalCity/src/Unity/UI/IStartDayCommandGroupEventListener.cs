/*
 * Start-day command listener whose add and remove callbacks receive only the command entity id,
 * with no component.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartDayCommandGroupEventListener
    {
        void StartDayCommandAdded(CommandEntityId entityId);
        void StartDayCommandRemoved(CommandEntityId entityId);
    }
}
