using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A weapon's magazine: shots per magazine and the reload time in ticks.
    /// </summary>
    [Serializable]
    public class MagazineBalanceValues
    {
        public int capacity;
        public int reloadTime;
    }
}
