using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The base caps of the village's resource storage.
    /// </summary>
    [Serializable]
    public class MaxVillageResourcesBalanceValues
    {
        public ResourceConfig maxVillageResources;
    }
}
