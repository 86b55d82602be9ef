/*
 * Pairs a listener with the MetaEntityId it targets; the id is indexed, so all listeners for one
 * target can be found.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class MapLeaderboardEntryTargetListenerComponent : IComponent {

  [EntityIndex]
  public TalmeRa.SurvivalCity.SVShared.MetaEntityId targetEntityId;
  public IMapLeaderboardEntryTargetListener listener;
 }
}
