/*
 * Requests the purchase of a number of consumables of one class as a log event, writing the amount
 * and the class after the base parameters.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuyConsumableMessage : TypeNamedLogEventMessage
    {
        private readonly int amount;
        private readonly ConsumableClass consumableClass;

        public BuyConsumableMessage(IClient client, int amount, ConsumableClass consumableClass, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.amount = amount;
            this.consumableClass = consumableClass;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["amount"] = amount;
            // The enum goes out as its integer value under the key type.
            request["type"] = (int)consumableClass;
        }
    }
}
