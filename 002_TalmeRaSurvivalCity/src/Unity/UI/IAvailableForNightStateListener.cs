/*
 * A single callback with the new available-for-night flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAvailableForNightStateListener
    {
        void IsAvailableForNightChanged(
                    bool newValue
        );
    }
}
