/*
 * Maps a world position or a grid cell to a sector entity stored in the root sector's grid, and
 * computes how many days clearing a sector takes. Both lookups flatten a (row, column) pair into a
 * row-major index, take the element at that position in the grid set's enumeration order with
 * ElementAt, and resolve the entity through its id. The day calculation picks one multiplier from
 * the sector's multiplier list, using the village's multiplier stat as a threshold, scales the
 * sector's base days by it and then subtracts a bonus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class SectorService : ISectorService
    {
        public CoreEntity GetSectorForPosition(CoreContext context, Vector2 position, double sectorWidth, double sectorHeight)
        {
            CoreEntity rootSector = context.rootSectorEntity;

            // Without a root sector there is no grid to search, so the lookup yields null.
            if (rootSector == null)
                return null;

            HashSet<SectorCell> sectorGrid = rootSector.sectorGrid.grid;

            int numberOfColumns = rootSector.sectorGrid.columns;
            int numberOfRows = rootSector.sectorGrid.rows;

            // Math.Floor keeps negative offsets on the negative side, so -0.5 becomes -1 and not
            // 0. The row uses the negated Y, so rows count down from the root. Example with the
            // root at (0, 0) and 100×100 sectors: X 250 gives column 2, and Y -150 gives (150)/100
            // = 1.5, which is row 1.
            int columIndex = (int)Math.Floor(((double)position.X + (double)rootSector.transform.value.Position.X) / (double)sectorWidth);
            int rowIndex = (int)Math.Floor((-(double)position.Y + (double)rootSector.transform.value.Position.Y) / (double)sectorHeight);

            // The flat index multiplies the row by the column count, giving row-major order.
            int sectorGridArrayIndex = (rowIndex * numberOfColumns) + columIndex;

            // The check is on the flattened index only, and an index outside the set returns null
            // instead of letting ElementAt throw.
            if (sectorGridArrayIndex < 0 || sectorGridArrayIndex > sectorGrid.Count - 1)
                return null;

            CoreEntityId sectorEntityId = sectorGrid.ElementAt(sectorGridArrayIndex).id;
            CoreEntity sectorEntity = context.GetEntityWithId(sectorEntityId);

            return sectorEntity;
        }

        /// <summary>
        /// The index is not range checked here, so the caller must pass a row and column inside the
        /// grid or ElementAt throws.
        /// </summary>
        public CoreEntity TryGetSectorAtSectorGrid(CoreContext context, CoreEntity rootSectorEntity, int column, int row)        
        {
            HashSet<SectorCell> sectorGrid = rootSectorEntity.sectorGrid.grid;

            int numberOfRows = rootSectorEntity.sectorGrid.rows;
            int numberOfColumns = rootSectorEntity.sectorGrid.columns;

            int sectorGridArrayIndex = (row * numberOfColumns) + column;

            SectorCell cell = sectorGrid.ElementAt(sectorGridArrayIndex);

            CoreEntity sectorEntity = context.GetEntityWithId(cell.id);

            return sectorEntity;
        }

        public long GetDaysRequiredToClearSector(CoreContext coreContext, CoreEntityId sectorId, double bonus = 0)
        {
            CoreEntity currentSectorEntity = coreContext.GetEntityWithId(sectorId);

            // A sector whose currentSectorId matches the root's currentSectorId costs 0 days. Any
            // other sector costs its configured daysRequiredToClear.
            var findDaysOperation = new Func<CoreEntity, long>((sectorEntity) =>
            {
                // This is a swapped logic because if you clear the sector you will get the different sector that is now your current sector
                if (sectorEntity.sector.currentSectorId == coreContext.rootSectorEntity.sector.currentSectorId)
                    return 0;

                return sectorEntity.sector.daysRequiredToClear;
            });

            // First() throws when no Village entity exists, so a village must be present before
            // this is called.
            double lowestMultiplier = coreContext.GetGroup(CoreMatcher.Village).GetEntities().First().daysToClearMultiplierStats.value;

            IOrderedEnumerable<int> orderedRange = currentSectorEntity.sector.daysRequiredToClearMultiplier.OrderBy(value => value);
            // The chosen multiplier is the smallest entry at or above the village value. When no
            // entry qualifies, the largest entry is used. Example: with [100, 150, 200] and a
            // village value of 120 the result is 150; with a village value of 250 it is 200.
            IOrderedEnumerable<int> orderedRangeFinal = orderedRange.ToList().FindAll(entries => entries >= lowestMultiplier).OrderBy(value => value);
            bool hasFoundMultiplier = orderedRangeFinal.Count() > 0;

            double multiplierFinal = hasFoundMultiplier ? orderedRangeFinal.First() : orderedRange.Last();

            CoreEntity rootSectorEntity = coreContext.rootSectorEntity;

            long daysRequiredToClear = findDaysOperation(currentSectorEntity);

            // The multiplier is read as a percentage and rounded to two decimals, so 150 becomes
            // 1.5.
            double multiplierPercent = Math.Round(multiplierFinal / 100.0f, 2);

            // The product is rounded up before the bonus is subtracted, and the result is clamped
            // at 0. Example: 3 days × 1.5 = 4.5, ceiling 5, minus a bonus of 1 gives 4. A bonus of
            // 10 gives 0.
            daysRequiredToClear = Convert.ToInt64(Math.Max(0, Math.Ceiling(daysRequiredToClear * multiplierPercent) - bonus));

            return daysRequiredToClear;
        }
    }
}
