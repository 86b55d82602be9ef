/*
 * Serializable dictionary of downloadable records keyed by a string.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class DownloadablesConfig
    {
        public Dictionary<string, DownloadableConfig> downloadables;
    }
}
