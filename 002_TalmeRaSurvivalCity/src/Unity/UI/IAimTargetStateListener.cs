/*
 * Aim target callbacks: the new target CoreEntityId, or a notice of removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAimTargetStateListener
    {
        void AimTargetChanged(
                    CoreEntityId newEntityId
        );

        void AimTargetRemoved();
    }
}
