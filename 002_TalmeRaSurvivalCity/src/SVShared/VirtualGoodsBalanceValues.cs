/*
 * Purchasable virtual goods keyed by template id: store product id, display ids, gold and gem
 * amounts, subscription flag and reward id.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class VirtualGoodsBalanceValues
  {
    public Dictionary<TemplateId, VirtualGoodBalanceValues> virtualGoods;
  }

  [Serializable]
  public class VirtualGoodBalanceData : VersionedData
  {
    public VirtualGoodBalanceValues balanceValues;
  }

  [Serializable]
  public class VirtualGoodBalanceValues
  {
    public string productId;
    public string virtualGoodId;
    public string visualizationId;
    public int goldAmount;
    public int gemAmount;
    public string titleId;
    public bool isSubscription;
    public string rewardId;

    /// <summary>
    /// Derived from goldAmount and kept out of JSON, as IsGemGood is; any amount above zero makes
    /// it true, so a good with gold 100 and gems 50 counts as both.
    /// </summary>
    [JsonIgnore]
    public bool IsGoldGood
    {
      get
      {
        return goldAmount > 0;
      }
    }

    [JsonIgnore]
    public bool IsGemGood
    {
      get
      {
        return gemAmount > 0;
      }
    }
  }
}
