/*
 * Field-less UI flag with no listeners, set or cleared through its is-property.
 */
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class DestroyOnVisitVillageComponent : Entitas.IComponent
  {
  }
}
