using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Every building template (each level of a building is a template of its own), keyed by the
    /// id inside its JSON file.
    /// </summary>
    [Serializable]
    public class BuildingsBalanceValues
    {
        public Dictionary<TemplateId, BuildingBalanceValues> buildings;
    }
}
