/*
 * Lookup of survivor balance values by template id, with no versioned wrapper.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  [System.Serializable]
  public class SurvivorsBalanceValues
  {
    public Dictionary<TemplateId, SurvivorBalanceValues> survivors;
  }
}
