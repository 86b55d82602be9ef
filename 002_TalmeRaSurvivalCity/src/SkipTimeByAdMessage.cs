/*
 * Sends the SkipTimeByAd log event with a game time under "gameTime". Its constructor takes no
 * assumed responses and passes only the client to the base.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class SkipTimeByAdMessage : TypeNamedLogEventMessage
        {
            GameTime gameTime;

            public SkipTimeByAdMessage(IClient client, GameTime gameTime) : base(client)
            {
                this.gameTime = gameTime;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["gameTime"] = gameTime;
            }
        }
    }
}
