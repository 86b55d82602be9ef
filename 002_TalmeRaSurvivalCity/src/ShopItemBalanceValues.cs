/*
 * One shop item, identified only by its template id.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
  [Serializable]
  public class ShopItemBalanceValues
  {
    public TemplateId templateId;
  }
}
