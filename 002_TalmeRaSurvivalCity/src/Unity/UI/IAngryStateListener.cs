/*
 * A single callback with the new angry flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAngryStateListener
    {
        void IsAngryChanged(
                    bool newValue
        );
    }
}
