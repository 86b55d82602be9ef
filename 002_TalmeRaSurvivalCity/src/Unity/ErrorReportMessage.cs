/*
 * Log-event message that reports an error, sending the error's message type as text and its
 * detailed description on top of the base parameters.
 */
using GameSparks.Core;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ErrorReportMessage : TypeNamedLogEventMessage
    {
        private readonly IErrorMessage errorMessage;

        public ErrorReportMessage(IClient client, IErrorMessage errorMessage, params IServerResponse[] assumptedResponses)
            : base(client, assumptedResponses)
        {
            this.errorMessage = errorMessage;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);

            // The enum goes out by name via ToString, not as a number.
            request["type"] = errorMessage.MessageType.ToString();
            request["details"] = errorMessage.DetailedErrorDescription;
        }
    }
}
