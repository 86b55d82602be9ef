/*
 * Sends the SkipTime log event with an amount of time in seconds and a game time.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class SkipTimeMessage : TypeNamedLogEventMessage
        {
            public long seconds;
            public GameTime gameTime;

            public SkipTimeMessage(IClient client, long seconds, GameTime gameTime, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.seconds = seconds;
                this.gameTime = gameTime;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                // The seconds field is sent under the key "timeAmountInSeconds", not under its own
                // name.
                request["timeAmountInSeconds"] = seconds;
                request["gameTime"] = gameTime;
            }
        }
    }
}
