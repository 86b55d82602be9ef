using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Finds sector entities by world position or grid cell, and the days a sector takes to clear.
    /// </summary>
    public interface ISectorService
    {
        CoreEntity GetSectorForPosition(CoreContext context, Vector2 position, double sectorWidth, double sectorHeight);

        CoreEntity TryGetSectorAtSectorGrid(CoreContext context, CoreEntity rootSectorEntity, int column, int row);

        long GetDaysRequiredToClearSector(CoreContext coreContext, CoreEntityId sectorId, double bonus = 0);
    }
}
