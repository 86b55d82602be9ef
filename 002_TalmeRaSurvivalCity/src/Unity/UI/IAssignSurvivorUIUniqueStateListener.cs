/*
 * A single callback with the new assign-survivor UI flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAssignSurvivorUIUniqueStateListener
    {
        void IsAssignSurvivorUIChanged(
                    bool newValue
        );
    }
}
