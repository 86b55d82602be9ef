/*
 * Unlinks a social account from the player through a GameSparks SocialDisconnectRequest. The
 * SocialSystemIds value is written as its enum name through ToString. Errors are set to be logged,
 * and a successful reply runs the onSuccess action.
 */
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using System;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class SocialDisconnectMessage : ClientMessage<SocialDisconnectRequest, SocialDisconnectResponse>
        {
            SocialSystemIds socialSystemId;
            private readonly System.Action onSuccess;

            public SocialDisconnectMessage(IClient client, SocialSystemIds socialSystemId, System.Action onSuccess, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.socialSystemId = socialSystemId;
                this.onSuccess = onSuccess;

                responseErrorBehaviour = MessageResponseErrorBehaviour.LogError;
            }

            protected override void AddRequestParams(SocialDisconnectRequest request)
            {
                base.AddRequestParams(request);
                request.SetSystemId(socialSystemId.ToString());
            }

            protected override void OnSuccess(SocialDisconnectResponse obj)
            {
                // The action is called directly, with no null check, so a non-null onSuccess must
                // be passed.
                onSuccess();
            }
        }
    }
}
