/*
 * Listener for the swap-survivors command: add and remove callbacks both receive the command
 * entity id and its component.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISwapSurvivorsCommandGroupEventListener
    {
        void SwapSurvivorsCommandAdded(CommandEntityId entityId, SwapSurvivorsCommandComponent component);
        void SwapSurvivorsCommandRemoved(CommandEntityId entityId, SwapSurvivorsCommandComponent component);
    }
}
