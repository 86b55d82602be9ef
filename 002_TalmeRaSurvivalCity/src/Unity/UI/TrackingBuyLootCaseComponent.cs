/*
 * Two UI components: a unique one that holds a loot case template id, and a non-unique one that
 * holds an array of loots.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class TrackingBuyLootCaseComponent : Entitas.IComponent
  {
    public TemplateId lootCase;
  }

  [UI]
  public class TrackingBuyLootCaseLootComponent : Entitas.IComponent
  {
    public RewardLoot[] loots;
  }
}
