/*
 * Listener for the start-night command: add and remove callbacks both receive the command entity
 * id and its component.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartNightCommandGroupEventListener
    {
        void StartNightCommandAdded(CommandEntityId entityId, StartNightCommandComponent component);
        void StartNightCommandRemoved(CommandEntityId entityId, StartNightCommandComponent component);
    }
}
