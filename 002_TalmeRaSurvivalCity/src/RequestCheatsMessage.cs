/*
 * Sends the RequestCheats log event and hands the reply to a callback. After the base OnSuccess
 * runs, the "cheats" entry in the response script data is deserialized as a map from string keys
 * to string arrays and passed to onSuccess. When no callback is given, the reply is not parsed at
 * all.
 */
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class RequestCheatsMessage : TypeNamedLogEventMessage
        {
            private readonly RequestCheatsResponse onSuccess;

            public RequestCheatsMessage(IClient client, RequestCheatsResponse onSuccess, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.onSuccess = onSuccess;
            }

            protected override void OnSuccess(LogEventResponse response)
            {
                base.OnSuccess(response);

                if (onSuccess != null)
                {
                    string cheats = response.ScriptData.GetGSData("cheats").JSON;
                    var cheatDictionary = (Dictionary<string, string[]>)cheats.Deserialize<Dictionary<string, string[]>>();

                    onSuccess.Invoke(cheatDictionary);
                }
            }

            /// <summary>
            /// Receives the parsed cheat map; it is called only from OnSuccess, so it never runs on
            /// a failed response.
            /// </summary>
            public delegate void RequestCheatsResponse(Dictionary<string, string[]> cheats);
        }
    }
}
