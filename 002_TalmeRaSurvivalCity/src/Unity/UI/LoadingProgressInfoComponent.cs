/*
 * Non-unique UI-context component carrying three descriptive strings and an integer progress id.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class LoadingProgressInfoComponent : IComponent {

  public string assetInfo;
  public string callerInfo;
  public string additionalInfo;
  public int progressId;
 }
}
