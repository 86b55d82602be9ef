/*
 * Gives UI entities a panel spot id. The primary index allows only one entity per spot, and an
 * event listener is generated.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateEventListener]
  public class SurvivorPanelSpotComponent : Entitas.IComponent
  {
    [PrimaryEntityIndex]
    public SurvivorPanelSpotId value;
  }
}
