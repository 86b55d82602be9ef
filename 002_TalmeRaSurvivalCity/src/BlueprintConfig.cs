/*
 * Serializable holder for a set of blueprint ids, so each id appears at most once.
 */
using System;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    [Serializable]
    public class BlueprintConfig
    {
        public HashSet<TalmeRa.SurvivalCity.SVShared.BlueprintId> blueprints;
    }
}
