/*
 * Dismisses a backend message by sending a DismissMessageRequest directly through ClientMessage
 * rather than as a log event. The id of the stored backend event becomes the request's message id.
 */
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DismissMessageMessage : ClientMessage<DismissMessageRequest, DismissMessageResponse>
    {
        private readonly IEvent backendEvent;

        public DismissMessageMessage(IClient client, IEvent backendEvent,
            params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.backendEvent = backendEvent;
        }

        protected override void AddRequestParams(DismissMessageRequest request)
        {
            base.AddRequestParams(request);
            // Read when the request is built, so backendEvent must be non-null by then.
            request.SetMessageId(backendEvent.Id);
        }
    }
}
