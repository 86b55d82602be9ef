using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The buildings of the build menu, in the order they are shown.
    /// </summary>
    [Serializable]
    public class BuildMenuBalanceValues
    {
        public BuildMenuItemBalanceValues[] buildMenuItems;
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One entry of the build menu: the building template it offers.
    /// </summary>
    [Serializable]
    public class BuildMenuItemBalanceValues
    {
        public TemplateId templateId;
    }
}
