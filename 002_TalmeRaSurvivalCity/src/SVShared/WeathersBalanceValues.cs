/*
 * Weathers by template id, each naming a weapon template id, with a versioned wrapper around one
 * weather's values.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  [System.Serializable]
  public class WeathersBalanceValues
  {
    public Dictionary<TemplateId, WeatherBalanceValues> weathers;
  }

  [System.Serializable]
  public class WeatherBalanceValues
  {
    public TemplateId weaponTemplateId;
  }

  [System.Serializable]
  public class WeatherBalanceData : VersionedData
  {
    public WeatherBalanceValues balanceValues;
  }
}
