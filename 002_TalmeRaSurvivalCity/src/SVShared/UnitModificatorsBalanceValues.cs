/*
 * An array of unit modificators, plus a record that pairs a night number with a spawn distance
 * offset.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class UnitModificatorsBalanceValues
  {
    public UnitModificatorBalanceValues[] modificators;
  }

  [Serializable]
  public class UnitSpawnDistanceOffset
  {
    public int night;
    public float distanceOffset;
  }
}
