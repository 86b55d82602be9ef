/*
 * Weapons looked up by template id, plus upgrade costs as an array of level and cost pairs.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TalmeRa.SurvivalCity.SVShared
{
  [System.Serializable]
  public class WeaponsBalanceValues
  {
    public Dictionary<TemplateId, WeaponBalanceValues> weapons;
  }

  [System.Serializable]
  public class WeaponUpgradeCostsBalanceValues
  {
    public WeaponUpgradeCosts[] weaponUpgradeCosts;
  }

  [System.Serializable]
  public class WeaponUpgradeCosts
  {
    public int level;
    public SVShared.Costs costs;
  }
}
