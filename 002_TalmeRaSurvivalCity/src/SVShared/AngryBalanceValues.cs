using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// How enemies turn angry when hit: the chance per hit, and how fast and after how many ticks they then walk.
    /// </summary>
    [Serializable]
    public class AngryBalanceValues
    {
        public float getAngryOnHitPossibility;
        public float angryModeWalkspeedMultiplier;
        public int angryModewalkSpeedDelayInTicks;
    }
}
