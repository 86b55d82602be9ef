/*
 * Serializable wrapper around a single MapConfig for the last-seen state.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class LastSeenMapStateConfig
    {
        public MapConfig map;
    }
}
