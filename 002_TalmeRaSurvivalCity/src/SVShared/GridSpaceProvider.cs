/*
 * Finds a free rectangle of grid cells near a world position. Each call builds a fresh cell grid
 * the size of the game board and marks every cell covered by an entity that has a grid position
 * and size. It then runs a breadth-first search over four-way neighbours, starting from the
 * clamped start cell. The first cell whose rectangle passes Fits is returned, so results spread
 * outward from the start in rings of growing step distance. Only the entity group is kept between
 * calls; visited and occupied flags live in the per-call grid.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using System;
    using System.Collections.Generic;
    using System.Numerics;
    using Entitas;
    public class GridSpaceProvider : IGridSpaceProvider
    {
        /// <summary>
        /// Per-call scratch state for one cell: its own index, so the search can report it, the
        /// search's visited mark, and whether any placed entity covers it.
        /// </summary>
        private class GridCellData
        {
            public Int2 index;
            public bool visited;

            public bool occupiedByBuilding;
        }

        private CoreContext coreContext;
        private IGroup<CoreEntity> gridSizeEntityGroup;

        public GridSpaceProvider(CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.gridSizeEntityGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.GridSize, CoreMatcher.GridPosition));
        }

        /// <summary>
        /// Neighbours that are already visited are left out. A cell can still be queued twice
        /// before it is dequeued; the visited check in the search drops the repeat.
        /// </summary>
        private IEnumerable<GridCellData> GetUnvisitedCellNeighbours(Grid<GridCellData> grid, Int2 position)
        {
            List<GridCellData> neighbours = new List<GridCellData>(4);
            Int2[] offsets = new Int2[]
            {
                new Int2(position.x - 1, position.y),
                new Int2(position.x + 1, position.y),
                new Int2(position.x, position.y - 1),
                new Int2(position.x, position.y + 1)
            };

            foreach(Int2 offset in offsets)
            {
                // Cells on the grid border have fewer than four neighbours, so offsets outside the
                // grid are skipped.
                if(grid.HasElementAt(offset))
                {
                    GridCellData data = grid.GetelementAt(offset);
                    if(data.visited == false)
                    {
                        neighbours.Add(data);
                    }
                }
            }

            return neighbours;
        }

        /// <summary>
        /// Every cell gets an object up front, so later lookups through GetelementAt never meet an
        /// empty slot.
        /// </summary>
        private Grid<GridCellData> CreateGrid(Int2 gridSize)
        {
            Grid<GridCellData> grid = new Grid<GridCellData>(gridSize);
            for(int x = 0; x < gridSize.x; x++)
            {
                for(int y = 0; y < gridSize.y; y++)
                {
                    grid.SetElementAt(new GridCellData()
                    {
                        index = new Int2(x, y),
                    }, x, y);
                }
            }

            return grid;
        }

        private void FillGridAt(Grid<GridCellData> grid, Int2 position, Int2 size)
        {
            for(int x = position.x; x < position.x + size.x; x++)
            {
                for(int y = position.y; y < position.y + size.y; y++)
                {
                    // An entity that reaches past the grid edge marks only its cells inside the
                    // grid.
                    if(grid.HasElementAt(new Int2(x,y)))
                    {
                        grid.GetelementAt(x, y).occupiedByBuilding = true;
                    }
                }
            }
        }

        private void FillGridForGridSizeEntities(Grid<GridCellData> grid)
        {
            // Every entity in the group is stamped, including the one a caller may be placing, if
            // it already has a grid position and size.
            CoreEntity[] entities = gridSizeEntityGroup.GetEntities();
            foreach(CoreEntity entity in entities)
            {
                Int2 position = entity.gridPosition.value;
                Int2 size = entity.gridSize.value;
                FillGridAt(grid, position, size);
            }
        }

        private bool Fits(Grid<GridCellData> grid, Int2 position, Int2 size)
        {
            // The bounds check runs first, so the loop below reads only cells inside the grid.
            if(position.x < 0 || position.y < 0 || position.x + size.x >= grid.Size.x || position.y + size.y >= grid.Size.y)
            {
                return false;
            }

            for(int x = position.x; x < position.x + size.x; x++)
            {
                for(int y = position.y; y < position.y + size.y; y++)
                {
                    if(grid.GetelementAt(x,y).occupiedByBuilding)
                    {
                        return false;
                    }
                }
            }            

            return true;
        }

        public Int2 GetSpaceNearPosition(Int2 spaceDimensions, Vector2 position)
        {
            Int2 mapSize = coreContext.gameBoard.gridSize;
            Grid<GridCellData> grid = CreateGrid(mapSize);
            FillGridForGridSizeEntities(grid);
            // Offsets by half the dimensions so the rectangle is centred on the position. Example:
            // position (10, 8) with dimensions (3, 2) gives (8.5, 7) before FloorToInt2.
            Int2 startPosition = (position - new Vector2(spaceDimensions.x * 0.5f, spaceDimensions.y * 0.5f)).FloorToInt2();
            // Clamping keeps the first dequeued cell inside the grid even for positions off the
            // board.
            startPosition.x = MathF.Clamp(startPosition.x, 0, mapSize.x - 1);
            startPosition.y = MathF.Clamp(startPosition.y, 0, mapSize.y - 1);
            Queue<GridCellData> queue = new Queue<GridCellData>();
            queue.Enqueue(grid.GetelementAt(startPosition));
            while(queue.Count > 0)
            {
                GridCellData currentCell = queue.Dequeue();
                // Repeat queue entries of a cell are dropped here.
                if(currentCell.visited)
                {
                    continue;
                }

                if(Fits(grid, currentCell.index, spaceDimensions))
                {
                    return currentCell.index;
                }

                // The mark is set only after the Fits test fails; a fitting cell is returned
                // before it is marked.
                currentCell.visited = true;
                var neighbours = GetUnvisitedCellNeighbours(grid, currentCell.index);
                foreach(GridCellData neighbour in neighbours)
                {
                    queue.Enqueue(neighbour);
                }
            }

            // When no reachable cell fits, the clamped start is still returned, so the returned
            // position is not guaranteed to fit.
            return startPosition;
        }
    }
}
