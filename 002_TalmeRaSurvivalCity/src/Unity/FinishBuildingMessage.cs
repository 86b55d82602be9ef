/*
 * Sends a log event that construction of a building finished. The constructor stores the id, the
 * finish game time and the rush flag. AddEventParams writes them after the base class's
 * parameters, using the key constructionFinishGameTime.
 */
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public class FinishBuildingMessage : TypeNamedLogEventMessage
  {
    public BuildingId buildingId;
    public GameTime constructionFinishTime;
    public bool isRushBuilding;

    public FinishBuildingMessage(IClient client, BuildingId buildingId, GameTime constructionFinishTime,
      bool isRushBuilding, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
    {
      this.buildingId = buildingId;
      this.constructionFinishTime = constructionFinishTime;
      this.isRushBuilding = isRushBuilding;
    }

    protected override void AddEventParams(ILogEventRequest request)
    {
      base.AddEventParams(request);
      request["buildingId"] = buildingId;
      request["constructionFinishGameTime"] = constructionFinishTime;
      // The flag goes out as the integer 1 or 0, not as a boolean.
      request["isRushBuilding"] = isRushBuilding ? 1 : 0;
    }
  }
}
