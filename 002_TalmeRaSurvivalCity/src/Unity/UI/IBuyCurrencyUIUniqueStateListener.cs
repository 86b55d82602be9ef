/*
 * A single callback with the new buy-currency UI flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuyCurrencyUIUniqueStateListener
    {
        void IsBuyCurrencyUIChanged(
                    bool newValue
        );
    }
}
