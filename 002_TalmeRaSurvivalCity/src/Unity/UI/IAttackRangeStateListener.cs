/*
 * Attack range callbacks: a new Shape2D on change, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAttackRangeStateListener
    {
        void AttackRangeChanged(
                    Shape2D newShape
        );

        void AttackRangeRemoved();
    }
}
