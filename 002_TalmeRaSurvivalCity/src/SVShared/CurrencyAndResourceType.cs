/*
 * Serializable pair that names a currency or resource: a group enum plus a plain int type, which
 * nothing here checks against the group.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class CurrencyAndResourceType
  {
    public CurrencyAndResourceGroupType group;
    public int type;
  }
}
