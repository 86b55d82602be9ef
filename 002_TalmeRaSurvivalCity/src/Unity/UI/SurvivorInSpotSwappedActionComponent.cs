/*
 * Describes a swap with from and to survivor ids and from and to panel spot ids. It is non-unique,
 * so several swaps can exist at once, and a group-event listener is generated.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateGroupEventListener]
  public class SurvivorInSpotSwappedActionComponent : Entitas.IComponent
  {
    public SurvivorId fromSurvivorId;
    public SurvivorId toSurvivorId;
    public SurvivorPanelSpotId fromSurvivorPanelSpotId;
    public SurvivorPanelSpotId toSurvivorPanelSpotId;
  }
}
