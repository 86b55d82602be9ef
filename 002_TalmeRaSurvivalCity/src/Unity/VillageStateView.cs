/*
 * Abstract base for village views, plus a serializable collection of them keyed by MetaEntityId.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity {
  public abstract class VillageStateView : MetaEntityStateView {
	}

  [System.Serializable]
  public class VillageStateViews: Views<VillageStateView, MetaEntityId> {}
}
