/*
 * Sends a log event that a building upgrade finished. It carries the building id, the finish game
 * time under upgradeFinishGameTime, and the rush flag, which is sent as 1 for true and 0 for
 * false.
 */
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public class FinishUpgradeMessage : TypeNamedLogEventMessage
  {
    public BuildingId buildingId;
    public GameTime upgradeFinishGameTime;
    public bool isRushBuilding;

    public FinishUpgradeMessage(IClient client, BuildingId buildingId, GameTime upgradeFinishGameTime, bool isRushBuilding, params IServerResponse[] assumptedResponses) :
      base(client, assumptedResponses)
    {
      this.buildingId = buildingId;
      this.upgradeFinishGameTime = upgradeFinishGameTime;
      this.isRushBuilding = isRushBuilding;
    }

    protected override void AddEventParams(ILogEventRequest request)
    {
      base.AddEventParams(request);
      request["buildingId"] = buildingId;
      request["upgradeFinishGameTime"] = upgradeFinishGameTime;
      request["isRushBuilding"] = isRushBuilding ? 1 : 0;
    }
  }
}
