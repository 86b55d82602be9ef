/*
 * A single callback with the new assignable flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAssignableStateListener
    {
        void IsAssignableChanged(
                    bool newValue
        );
    }
}
