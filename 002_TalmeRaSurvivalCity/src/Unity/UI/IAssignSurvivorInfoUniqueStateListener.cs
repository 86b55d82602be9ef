/*
 * Assign survivor info callbacks carrying a min and a max amount as ints, plus a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAssignSurvivorInfoUniqueStateListener
    {
        void AssignSurvivorInfoChanged(
                    int newMinAmount,
                    int newMaxAmount
        );

        void AssignSurvivorInfoRemoved();
    }
}
