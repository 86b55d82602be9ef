/*
 * A single callback with the new adrenaline-full flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAdrenalineFullStateListener
    {
        void IsAdrenalineFullChanged(
                    bool newValue
        );
    }
}
