/*
 * Requests hiring the mercenary identified by a template id as a log event. The id is stored at
 * construction and added as mercenaryTemplateId after the base event parameters.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuyMercenaryMessage : TypeNamedLogEventMessage
    {
        public TemplateId mercenaryTemplateId;

        public BuyMercenaryMessage(IClient client, TemplateId mercenaryTemplateId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.mercenaryTemplateId = mercenaryTemplateId;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["mercenaryTemplateId"] = mercenaryTemplateId;
        }
    }
}
