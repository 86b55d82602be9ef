/*
 * Active survivor callbacks; the changed value is a CoreEntityId named newPlayerTemplate.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IActiveSurvivorStateListener
    {
        void ActiveSurvivorChanged(
                    CoreEntityId newPlayerTemplate
        );

        void ActiveSurvivorRemoved();
    }
}
