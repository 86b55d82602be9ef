/*
 * Listener for the skip-time-by-ad command: add and remove callbacks both receive the command
 * entity id and its component.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISkipTimeByAdCommandGroupEventListener
    {
        void SkipTimeByAdCommandAdded(CommandEntityId entityId, SkipTimeByAdCommandComponent component);
        void SkipTimeByAdCommandRemoved(CommandEntityId entityId, SkipTimeByAdCommandComponent component);
    }
}
