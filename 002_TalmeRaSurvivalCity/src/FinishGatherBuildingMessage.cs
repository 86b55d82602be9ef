/*
 * Builds a log event reporting that gathering at a building has finished. The constructor stores
 * the building id, the finish game time and a rush flag. AddEventParams then writes them into the
 * request after the base class's parameters, with the flag sent as 1 or 0.
 */
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
  public class FinishGatherBuildingMessage : TypeNamedLogEventMessage
  {
    public BuildingId buildingId;
    public GameTime finishGatherGameTime;
    public bool isRushBuilding;

    public FinishGatherBuildingMessage(IClient client, BuildingId buildingId, GameTime finishGatherGameTime, bool isRushBuilding, params IServerResponse[] assumptedResponses) : base(client,
      assumptedResponses)
    {
      this.buildingId = buildingId;
      this.finishGatherGameTime = finishGatherGameTime;
      this.isRushBuilding = isRushBuilding;
    }

    protected override void AddEventParams(ILogEventRequest request)
    {
      // Runs first, so whatever the base class writes is in the request before these three keys.
      base.AddEventParams(request);
      request["buildingId"] = buildingId;
      request["finishGatherGameTime"] = finishGatherGameTime;
      request["isRushBuilding"] = isRushBuilding ? 1 : 0;
    }
  }
}
