/*
 * Non-unique field-less UI flag with no listeners or index.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class VisitStrangerVillageComponent : Entitas.IComponent
  {
  }
}
