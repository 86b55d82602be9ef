/*
 * Non-unique UI component that carries a survivor id, with no index or listeners.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class SurvivorDroppedActionComponent : Entitas.IComponent
  {
    public SurvivorId survivorId;
  }
}
