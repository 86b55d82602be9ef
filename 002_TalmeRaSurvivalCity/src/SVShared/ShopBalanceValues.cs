/*
 * Shop contents: a wrapper that holds an array of shop items, each identified by template id.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class ShopBalanceData
  {
    public ShopBalanceValues balanceValues;
  }

  [Serializable]
  public class ShopBalanceValues
  {
    public ShopItemBalanceValues[] shopItems;
  }
}
