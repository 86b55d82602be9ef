/*
 * Listener pair: change passes the target GameTime to skip to; removal takes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISkipTimeActionUniqueStateListener
    {
        void SkipTimeActionChanged(GameTime newTargetGameTime);
        void SkipTimeActionRemoved();
    }
}
