using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The range of the cooldown in ticks after each shot; both 0 means the weapon's normal cooldown.
    /// </summary>
    [Serializable]
    public class PerShotCooldownBalanceValues
    {
        public int min;
        public int max;
    }
}
