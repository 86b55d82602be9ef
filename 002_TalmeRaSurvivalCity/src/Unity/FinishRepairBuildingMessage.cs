using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  /// <summary>
  /// Reports that repair of a building has finished, either normally or by rushing it.
  /// </summary>
  public class FinishRepairBuildingMessage : TypeNamedLogEventMessage
  {
    public BuildingId buildingId;
    public GameTime repairFinishGameTime;
    public bool isRushBuilding;

    public FinishRepairBuildingMessage(IClient client, BuildingId buildingId, GameTime repairFinishTime, bool isRushBuilding, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
    {
      this.buildingId = buildingId;
      repairFinishGameTime = repairFinishTime;
      this.isRushBuilding = isRushBuilding;
    }

    protected override void AddEventParams(ILogEventRequest request)
    {
      base.AddEventParams(request);
      request["buildingId"] = buildingId;
      request["repairFinishGameTime"] = repairFinishGameTime;
      // The flag is sent as 1 or 0 rather than as a bool, matching the other finish messages.
      request["isRushBuilding"] = isRushBuilding ? 1 : 0;
    }
  }
}
