/*
 * Listener for the skip-time command: add and remove callbacks each get the command entity id and
 * component.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISkipTimeCommandGroupEventListener
    {
        void SkipTimeCommandAdded(CommandEntityId entityId, SkipTimeCommandComponent component);
        void SkipTimeCommandRemoved(CommandEntityId entityId, SkipTimeCommandComponent component);
    }
}
