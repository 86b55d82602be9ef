/*
 * Describes one leaderboard row with its current and previous rank, a DiffType and a village's
 * MetaEntityId.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateEventListenerAttribute]
 [GenerateStateListenerAttribute]
 public class MapLeaderboardEntryComponent : IComponent {

  /// <summary>
  /// Non-primary index, so all entries pointing at the same leaderboard UIEntityId can be fetched
  /// together.
  /// </summary>
  [EntityIndex]
  public TalmeRa.SurvivalCity.SVShared.UIEntityId leaderboardEntityId;
  public int rank;
  public int lastRank;
  public DiffType diffType;
  public TalmeRa.SurvivalCity.SVShared.MetaEntityId villageEntityId;
 }
}
