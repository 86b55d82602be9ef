using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The stock of one kind of consumable when the tutorial ends. Serializable, as it is sent to
    /// the backend.
    /// </summary>
    [Serializable]
    public class ConsumableData
    {
        public ConsumableClass consumableClass;
        public int amount;
    }
}
