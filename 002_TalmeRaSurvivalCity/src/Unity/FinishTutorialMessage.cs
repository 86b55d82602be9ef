/*
 * Sends a log event marking the end of the tutorial, with the buildings, survivors and consumables
 * it produced. The three arrays are wrapped in one TutorialData object and written under the key
 * tutorialData, after the base class's parameters.
 */
using System;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public class FinishTutorialMessage : TypeNamedLogEventMessage
  {
    [Serializable]
    public class TutorialData
    {
      public BuildingData[] buildings;
      public SurvivorData[] survivors;
      public ConsumableData[] consumables;
    }

    private TutorialData tutorialData;

    public FinishTutorialMessage(IClient client, BuildingData[] buildingsData, SurvivorData[] survivorsData, ConsumableData[] consumablesData, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
    {
      // The arrays are referenced, not copied, so later changes by the caller are still included
      // when the event is built.
      tutorialData = new TutorialData
      {
        buildings = buildingsData,
        survivors = survivorsData,
        consumables = consumablesData
      };
    }

    protected override void AddEventParams(ILogEventRequest request)
    {
      base.AddEventParams(request);
      request["tutorialData"] = tutorialData;
    }
  }
}
