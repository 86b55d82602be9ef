/*
 * Lookup of versioned season data by template id.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class SeasonsBalanceValues
  {
    public Dictionary<TemplateId, SeasonBalanceData> seasons;
  }
}
