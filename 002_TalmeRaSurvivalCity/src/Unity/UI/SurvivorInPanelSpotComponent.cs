/*
 * Marks which survivor a UI entity holds. The primary index allows one entity per survivor id, and
 * a state listener is generated.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  public class SurvivorInPanelSpotComponent : Entitas.IComponent
  {
    [PrimaryEntityIndex]
    public SurvivorId value;
  }
}
