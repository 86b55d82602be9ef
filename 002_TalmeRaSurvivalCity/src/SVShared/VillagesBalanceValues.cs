/*
 * Lookup of village balance values by template id.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  [System.Serializable]
  public class VillagesBalanceValues
  {
    public Dictionary<TemplateId, VillageBalanceValues> villages;
  }
}
