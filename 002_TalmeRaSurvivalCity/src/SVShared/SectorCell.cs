using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One cell of the root sector's grid: the id of the sector entity that covers it.
    /// </summary>
    [Serializable]
    public class SectorCell
    {
        public CoreEntityId id;
    }
}
