/*
 * Non-unique UI component that holds one village id, with no index.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class VisitVillageConfigComponent : Entitas.IComponent
  {
    public SVShared.VillageId villageId;
  }
}
