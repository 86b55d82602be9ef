/*
 * Listener pair: change passes the new target core entity id; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITargetStateListener
    {
        void TargetChanged(CoreEntityId newEntityId);
        void TargetRemoved();
    }
}
