/*
 * Buys a shop loot case by sending its template id as the log event parameter templateId, added
 * after whatever the base message contributes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuyShopLootCaseMessage : TypeNamedLogEventMessage
    {
        private readonly TemplateId templateId;

        public BuyShopLootCaseMessage(IClient client, TemplateId templateId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.templateId = templateId;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["templateId"] = templateId;
        }
    }
}
