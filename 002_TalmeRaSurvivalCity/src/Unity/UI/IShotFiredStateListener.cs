/*
 * Listener pair: change passes the new target and instigator core entity ids; removal passes
 * nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShotFiredStateListener
    {
        void ShotFiredChanged(CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId);
        void ShotFiredRemoved();
    }
}
