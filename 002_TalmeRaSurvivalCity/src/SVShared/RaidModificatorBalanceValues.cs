/*
 * Serializable multipliers used in a raid: one defender weapon damage value, and attacker values
 * for weapon damage, effect damage, building health and weapon range.
 */
using System;
namespace TalmeRa.SurvivalCity.SVShared {

  [Serializable]
  public class RaidModificatorBalanceValues
  {
    // Defender values
    public float defenderWeaponDamageMultiplier;

    // Attacker values
    public float attackerWeaponDamageMultiplier;
    public float effectDamageMultiplier;
    public float buildingHealthMultiplier;
    public float attackerWeaponRangeMultiplier;
  }

}
