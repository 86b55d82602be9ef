/*
 * Receives the new boolean when the daily-offer-unavailable flag changes.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyOfferUnavailableStateListener {
        void IsDailyOfferUnavailableChanged(bool newValue);
    }
}
