/*
 * Non-unique UI component that holds a night id, with no index or listeners.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  public class TrackingLoadNightComponent : Entitas.IComponent
  {
    public NightId nightId;
  }
}
