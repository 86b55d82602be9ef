/*
 * Silent device login. It adds no request parameters, so only the base classes shape the request,
 * and success returns the token, versions and session id.
 */
using GameSparks.Api.Requests;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SilentDeviceAuthenticationMessage : SilentAuthenticationLoginMessage<DeviceAuthenticationRequest>
    {
        public SilentDeviceAuthenticationMessage(IClient client, SilentAuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, onSuccess, onFailure, assumptedResponses)
        {
            
        }
    }
}
