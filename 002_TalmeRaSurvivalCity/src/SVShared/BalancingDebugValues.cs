/*
 * Serializable debug balancing data, versioned through its base, holding two text assets.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class BalancingDebugValues : VersionedData
    {
        public TextAssetProperty dayData;
        public TextAssetProperty villageConfig;
    }
}
