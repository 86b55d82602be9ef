/*
 * Reports the outcome of a night battle as a log event. The constructor packs the result, losses,
 * discoveries, experience, positions and consumable use into one ReplayData object and keeps the
 * caller's result hash beside it. AddEventParams sends both after the base parameters.
 */
using System.Collections.Generic;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public class FinishNightMessage : TypeNamedLogEventMessage
  {
    public readonly ReplayData replayData;
    public readonly int resultHash;

    public FinishNightMessage(IClient client, bool won, SurvivorId[] lostSurvivors, BuildingId[] lostBuildings, TemplateId[] discoveredUnits, Dictionary<SurvivorId, float> survivorExperience,
      Dictionary<SurvivorId, SurvivorSpotId> survivorPositions, Dictionary<ConsumableClass, int> usedConsumables, float playerExperience, int killedUnits, int resultHash, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
    {
      // Sets the base class's sendAttempts to 20 for this message.
      sendAttempts = 20;
      // The arrays and dictionaries are stored by reference, not copied, so changes the caller
      // makes to them before sending show up in the event.
      replayData = new ReplayData
      {
        won = won,
        killedUnits = killedUnits,
        lostSurvivors = lostSurvivors,
        lostBuildings = lostBuildings,
        discoveredUnits = discoveredUnits,
        survivorExperience = survivorExperience,
        survivorPositions = survivorPositions,
        usedConsumables = usedConsumables,
        playerExperience = playerExperience
      };
      this.resultHash = resultHash;
    }

    protected override void AddEventParams(ILogEventRequest request)
    {
      base.AddEventParams(request);
      // The whole replay object is written under a single key; its fields become nested values.
      request["replayData"] = replayData;
      request["resultHash"] = resultHash;
    }

    /// <summary>
    /// Plain container for the night result, sent as one nested value under replayData.
    /// </summary>
    public class ReplayData
    {
      public bool won;
      public float playerExperience;
      public Dictionary<SurvivorId, float> survivorExperience;
      public Dictionary<SurvivorId, SurvivorSpotId> survivorPositions;
      public Dictionary<ConsumableClass, int> usedConsumables;
      public int killedUnits;
      public SurvivorId[] lostSurvivors;
      public BuildingId[] lostBuildings;
      public TemplateId[] discoveredUnits;
    }
  }
}
