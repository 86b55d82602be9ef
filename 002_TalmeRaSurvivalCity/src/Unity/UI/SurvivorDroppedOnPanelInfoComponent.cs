/*
 * Carries a survivor id, a target panel spot id and a touch id. It is neither unique nor indexed.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class SurvivorDroppedOnPanelInfoComponent : Entitas.IComponent
  {
    public SurvivorId survivorId;
    public SurvivorPanelSpotId toSurvivorPanelSpotId;
    public int touchId;
  }
}
