/*
 * Buy currency info callbacks: a new required CurrencyConfig, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuyCurrencyInfoUniqueStateListener
    {
        void BuyCurrencyInfoChanged(
                    CurrencyConfig newRequiredCurrency
        );

        void BuyCurrencyInfoRemoved();
    }
}
