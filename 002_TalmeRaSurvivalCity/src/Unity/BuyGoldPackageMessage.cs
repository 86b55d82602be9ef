/*
 * Asks the server, as a log event, to buy the gold package named by a template id. The id is kept
 * in a public field and written into the request after the base parameters.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuyGoldPackageMessage : TypeNamedLogEventMessage
    {
        public TemplateId goldPackageTemplateId;

        public BuyGoldPackageMessage(IClient client, TemplateId goldPackageTemplateId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.goldPackageTemplateId = goldPackageTemplateId;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["goldPackageTemplateId"] = goldPackageTemplateId;
        }
    }
}
