/*
 * Lookup of unit balance values by template id.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class UnitsBalanceValues
  {
    public Dictionary<TemplateId, UnitBalanceValues> units;
  }
}
