/*
 * Buys one slot of a daily offer through a log event. The slot index and day number are stored at
 * construction and added as request keys after the base parameters.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuyDailyOfferMessage : TypeNamedLogEventMessage
    {
        private int slotIndex;
        private int dailyOfferDayNumber;

        public BuyDailyOfferMessage(IClient client, int slotIndex, int dailyOfferDayNumber, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.slotIndex = slotIndex;
            this.dailyOfferDayNumber = dailyOfferDayNumber;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["slotIndex"] = slotIndex;
            // Both values go out as plain integers under their own names.
            request["dailyOfferDayNumber"] = dailyOfferDayNumber;
        }
    }
}
