/*
 * Per-night multipliers for unit damage, health and attack speed.
 */
using System;
namespace TalmeRa.SurvivalCity
{
  [Serializable]
  public class UnitModificatorBalanceValues
  {
    public int night;
    public float damageMultiplier;
    public float healthMultiplier;
    public float attackSpeedMultiplier;
  }
}
