/*
 * A single callback with the new build-menu UI flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildMenuUIUniqueStateListener
    {
        void IsBuildMenuUIChanged(
                    bool newValue
        );
    }
}
