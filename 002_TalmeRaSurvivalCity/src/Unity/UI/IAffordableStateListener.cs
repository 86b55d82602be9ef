/*
 * A single callback with the new affordable flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAffordableStateListener
    {
        void IsAffordableChanged(
                    bool newValue
        );
    }
}
