/*
 * Bundles a player rank with a level config and a currency cost config as one serializable record.
 */
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared
{

    [Serializable]
    public class MercenaryLevelBalanceValues
    {
        public int playerRank;

        public LevelConfig level;

        public CurrencyConfig costs;
    }
}
