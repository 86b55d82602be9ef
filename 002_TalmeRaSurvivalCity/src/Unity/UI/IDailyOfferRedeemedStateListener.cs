/*
 * Receives the new boolean when the daily-offer-redeemed flag changes.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyOfferRedeemedStateListener {
        void IsDailyOfferRedeemedChanged(bool newValue);
    }
}
