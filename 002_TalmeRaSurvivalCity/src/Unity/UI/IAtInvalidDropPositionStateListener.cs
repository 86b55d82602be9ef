/*
 * A single callback with the new invalid-drop-position flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAtInvalidDropPositionStateListener
    {
        void IsAtInvalidDropPositionChanged(
                    bool newValue
        );
    }
}
