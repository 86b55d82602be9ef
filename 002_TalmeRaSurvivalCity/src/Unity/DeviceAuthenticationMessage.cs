/*
 * Device login over the shared authentication flow. It adds no request parameters of its own, so
 * only the base classes shape the request.
 */
using GameSparks.Api.Requests;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DeviceAuthenticationMessage : AuthenticationLoginMessage<DeviceAuthenticationRequest>
    {
        public DeviceAuthenticationMessage(IClient client, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, onSuccess, onFailure, assumptedResponses)
        {
            
        }
    }
}
