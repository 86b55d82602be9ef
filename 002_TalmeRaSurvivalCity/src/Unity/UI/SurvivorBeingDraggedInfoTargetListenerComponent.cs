/*
 * Pairs a listener with a target SurvivorId; the indexed id returns every listener registered for
 * that survivor.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class SurvivorBeingDraggedInfoTargetListenerComponent : IComponent {

  [EntityIndex]
  public TalmeRa.SurvivalCity.SVShared.SurvivorId targetSurvivorId;
  public ISurvivorBeingDraggedInfoTargetListener listener;
 }
}
