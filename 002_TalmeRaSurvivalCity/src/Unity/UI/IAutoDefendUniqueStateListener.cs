/*
 * A single callback with the new auto-defend flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAutoDefendUniqueStateListener
    {
        void IsAutoDefendChanged(
                    bool newValue
        );
    }
}
