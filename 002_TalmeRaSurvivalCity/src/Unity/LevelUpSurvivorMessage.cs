/*
 * Sends a log event to level up one survivor. The survivor id is fixed at construction and written
 * under survivorId, after the base class's parameters.
 */
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
  public class LevelUpSurvivorMessage : TypeNamedLogEventMessage
  {
    private readonly SurvivorId survivorId;

    public LevelUpSurvivorMessage(IClient client, SurvivorId survivorId, params IServerResponse[] assumptedResponses)
      : base(client, assumptedResponses)
    {
      this.survivorId = survivorId;
    }

    protected override void AddEventParams(ILogEventRequest request)
    {
      base.AddEventParams(request);
      request["survivorId"] = survivorId;
    }
  }
}
