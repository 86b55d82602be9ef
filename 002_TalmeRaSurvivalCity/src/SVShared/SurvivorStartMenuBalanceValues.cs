/*
 * Start menu survivor list: an array of items, each a template id, with a versioned wrapper around
 * the array.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class SurvivorStartMenuBalanceValues
  {
    public SurvivorStartMenuItemBalanceValues[] survivorStartMenuItems;
  }

  [Serializable]
  public class SurvivorStartMenuBalanceData : VersionedData
  {
    public SurvivorStartMenuBalanceValues balanceValues;
  }

  [Serializable]
  public class SurvivorStartMenuItemBalanceValues
  {
    public TemplateId templateId;
  }
}
