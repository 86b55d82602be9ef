/*
 * Loot crate balance: each crate has a rarity, costs and the ids of the reward loot tables it
 * draws from, and crates are looked up by template id. A level list names which crate ids belong
 * to each level, with versioned wrappers around a single crate and around the level list.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  [System.Serializable]
  public class ShopLootCratesBalanceValues
  {
    public Dictionary<TemplateId, ShopLootCrateBalanceValues> shopLootCrates;
  }

  [System.Serializable]
  public class ShopLootCrateData : VersionedData
  {
    public ShopLootCrateBalanceValues balanceValues;
  }

  [System.Serializable]
  public class ShopLootCrateBalanceValues
  {
    public RarityType rarity;
    public TemplateId[] rewardLootTableIds;
    public Costs costs;
  }

  [System.Serializable]
  public class ShopLootCratesLevelsData : VersionedData
  {
    public ShopLootCratesLevelsBalanceValues balanceValues;
  }

  [System.Serializable]
  public class ShopLootCratesLevelsBalanceValues
  {
    /// <summary>
    /// Each level holds its own array of crate template ids.
    /// </summary>
    public ShopLootCrateLevel[] levels;
  }

  [System.Serializable]
  public class ShopLootCrateLevel
  {
    public TemplateId[] lootCrates;
  }
}
