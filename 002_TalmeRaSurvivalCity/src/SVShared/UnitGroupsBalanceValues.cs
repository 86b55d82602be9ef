/*
 * Unit group data by template id; the dictionary starts empty rather than null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TalmeRa.SurvivalCity.SVShared
{
  public class UnitGroupsBalanceValues
  {
    public Dictionary<TemplateId, UnitGroupData> unitGroups = new Dictionary<TemplateId, UnitGroupData>();
  }
}
