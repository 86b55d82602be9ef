/*
 * Sends the SavePlayerSettings log event with the player's view settings under the key "settings".
 * The settings are fixed in a readonly field at construction and are read when AddEventParams
 * builds the request.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class SavePlayerSettingsMessage : TypeNamedLogEventMessage
        {
            const string eventKey = "SavePlayerSettings";
            private readonly PlayerViewSettings playerSettings;

            public SavePlayerSettingsMessage(IClient client, PlayerViewSettings playerSettings, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.playerSettings = playerSettings;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["settings"] = playerSettings;
            }
        }
    }
}
