/*
 * Sends a log event that a mission ended, carrying its id and game time. The time is sent under
 * the key endGameTime, after whatever the base class adds.
 */
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public class FinishMissionMessage : TypeNamedLogEventMessage
  {
    public MissionId missionId;
    public GameTime gameTime;

    public FinishMissionMessage(IClient client, MissionId missionId, GameTime gameTime, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
    {
      this.missionId = missionId;
      this.gameTime = gameTime;
    }

    protected override void AddEventParams(ILogEventRequest request)
    {
      base.AddEventParams(request);
      request["missionId"] = missionId;
      request["endGameTime"] = gameTime;
    }
  }
}
