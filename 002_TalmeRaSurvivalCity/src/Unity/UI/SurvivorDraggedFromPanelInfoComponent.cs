/*
 * Holds a from-panel-spot id on UI entities. It is neither unique nor indexed, and has a generated
 * state listener.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [GenerateStateListener]
  public class SurvivorDraggedFromPanelInfoComponent : Entitas.IComponent
  {
    public SurvivorPanelSpotId fromSurvivorPanelSpotId;
  }
}
