/*
 * Serializable plain data: the day and night asset bundle names to load and unload, and a
 * string-to-string mapping for each phase.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity
{
    [Serializable]
    public class BundleConfig
    {
        public string[] unloadNightBundles;
        public string[] unloadDayBundles;
        public string[] loadNightBundles;
        public string[] loadDayBundles;
        public Dictionary<string, string> dayBundleMapping;
        public Dictionary<string, string> nightBundleMapping;
    }
}
