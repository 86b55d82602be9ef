/*
 * Sends a named cheat with its string arguments as a log event and runs an optional callback once
 * the server reports success. The arguments are wrapped in a small object so they travel as a
 * single request value.
 */
using System;
using GameSparks.Api.Messages;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class CheatMessage : TypeNamedLogEventMessage
    {
        private readonly string cheatKey;
        private readonly System.Action success;
        private readonly Container cheatParams;

        public CheatMessage(IClient client, string cheatKey, System.Action success, string[] serializedCheatParams, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.cheatKey = cheatKey;
            this.success = success;
            cheatParams = new Container {args = serializedCheatParams};
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["cheatKey"] = cheatKey;
            request["cheatParams"] = cheatParams;
        }

        protected override void OnSuccess(LogEventResponse response)
        {
            base.OnSuccess(response);
            // The callback is optional and null skips it; the base success handling runs first
            // either way.
            if (success != null)
            {
                success();
            }
        }

        private class Container
        {
            /// <summary>
            /// Holds the cheat arguments, so cheatParams is sent as one value with an args field.
            /// </summary>
            public string[] args;
        }
    }
}
