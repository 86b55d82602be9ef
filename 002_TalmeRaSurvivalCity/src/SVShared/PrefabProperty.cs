/*
 * Serializable holder for a single asset path string.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class PrefabProperty
    {
        public string assetPath;
    }
}
