/*
 * Common base for the login, connect and silent messages. It sends client login data as script
 * data, turns a failure reply into the onFailure callback, and offers readers for the version,
 * session and event values in the reply's script data. Its constructor makes error replies log and
 * restart the app; several subclasses reassign that to Ignore after it runs.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public abstract class LoginMessageBase<TLoginRequest, TLoginResponse> : ClientMessage<TLoginRequest, TLoginResponse> 
        where TLoginRequest : GSTypedRequest <TLoginRequest, TLoginResponse>, new() 
        where TLoginResponse: GSTypedResponse
    {
        /// <summary>
        /// LoginMessage also calls this when a leave-map or reset step fails or when its success
        /// handling throws.
        /// </summary>
        public AuthenticationFailure onFailure;

        public LoginMessageBase(IClient client, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.onFailure = onFailure;
            
            // The two flags are combined with |, so both apply unless a subclass reassigns the
            // field.
            responseErrorBehaviour = MessageResponseErrorBehaviour.LogError | MessageResponseErrorBehaviour.RestartApp;
        }

        protected override bool IsDurable
        {
            get
            {
                return false;
            }
        }
        
        protected override void AddScriptData(GSRequestData scriptData)
        {
            // Base script data goes first, then five client values. Because they are read from
            // client.ClientLoginData, that object must be set before the request is built.
            base.AddScriptData(scriptData);

            scriptData.AddString("ApplicationVersion", client.ClientLoginData.ApplicationVersion);
            scriptData.AddString("VersionCode", client.ClientLoginData.VersionCode);
            scriptData.AddString("InstallationMode", client.ClientLoginData.InstallationMode);
            scriptData.AddString("DeviceName", client.ClientLoginData.DeviceName);
            scriptData.AddString("unityAnalyticsUserId", client.UnityAnalyticsUserId);

        }

        protected override void OnFail(TLoginResponse response)
        {
            if (onFailure != null)
            {
                onFailure();
            }
        }
        
        protected string GetSupportedVersionFromResponse(TLoginResponse response)
        {
            return response.ScriptData.GetString("supportedVersion");
        }
        
        protected string GetSessionId(TLoginResponse response)
        {
            return response.ScriptData.GetString("sessionId");
        }
        
        protected string GetPreviewVersionFromResponse(TLoginResponse response)
        {
            return response.ScriptData.GetString("previewVersion");
        }
        
        protected int GetCurrentEventIdFromResponse(TLoginResponse response)
        {
            // Value throws when currentEventId is missing from the script data.
            return response.ScriptData.GetInt("currentEventId").Value;
        }
    }
}
