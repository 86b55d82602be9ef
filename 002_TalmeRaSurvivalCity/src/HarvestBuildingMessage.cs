/*
 * Sends a log event that a building was harvested, carrying the building id and the game time. The
 * time is sent under the key harvestGameTime, after the base class's parameters.
 */
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
  public class HarvestBuildingMessage : TypeNamedLogEventMessage
  {
    public BuildingId buildingId;
    public GameTime gameTime;

    public HarvestBuildingMessage(IClient client, BuildingId buildingId, GameTime gameTime, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
    {
      this.buildingId = buildingId;
      this.gameTime = gameTime;
    }

    protected override void AddEventParams(ILogEventRequest request)
    {
      base.AddEventParams(request);
      request["buildingId"] = buildingId;
      request["harvestGameTime"] = gameTime;
    }
  }
}
