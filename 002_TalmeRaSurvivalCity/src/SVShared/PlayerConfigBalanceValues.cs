using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The start configurations of players, keyed by the id inside each JSON file.
    /// </summary>
    [Serializable]
    public class PlayerConfigBalanceValues
    {
        public Dictionary<TemplateId, PlayerConfig> players;
    }
}
