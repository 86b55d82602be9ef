/*
 * Unique UI component that carries a minimum and a maximum amount, with a generated state
 * listener.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  public class AssignSurvivorInfoComponent : Entitas.IComponent
  {
    public int minAmount;
    public int maxAmount;
  }
}
