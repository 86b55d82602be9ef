/*
 * A single callback with the new build-menu-item-selected flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildMenuItemSelectedStateListener
    {
        void IsBuildMenuItemSelectedChanged(
                    bool newValue
        );
    }
}
