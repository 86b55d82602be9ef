/*
 * Non-unique UI component that refers to another UI entity by its id.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class VisitVillageLoadingProgressComponent : Entitas.IComponent
  {
    public UIEntityId uiEntityId;
  }
}
