/*
 * Spatial index over a square area split into nodeCount by nodeCount equal cells, each cell a
 * QuadGridNode that holds entities. An entity is registered in every cell its bounds touch. The
 * bounds used are remembered per entity id, so a later Insert or Remove clears exactly those cells
 * even after the entity's bounds have changed. Queries walk the cells covered by a bounds and
 * collect or test the entities stored there. Positions become cell indices by dividing by the cell
 * size and clamping into the grid, so bounds outside the area fall into the border cells.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using System;
    using System.Collections.Generic;
    using TalmeRa.SurvivalCity.SVShared.Core;
    public class QuadGridService : IQuadTreeService
    {
        private QuadGridNode[] nodes;
        private TalmeRa.SurvivalCity.SVShared.Core.Bounds bounds;
        private float smallestAreaSize;
        /// <summary>
        /// Holds the bounds each entity was last added with; Remove uses these rather than the
        /// entity's current bounds.
        /// </summary>
        private Dictionary<CoreEntityId, TalmeRa.SurvivalCity.SVShared.Core.Bounds> entityIdToBounds;

        private int nodeCount;
        private float nodeSize;

        public QuadGridService(float extends, int nodeCount)
        {
            // Example: extends 100 and nodeCount 10 give cells 10 units wide.
            this.nodeSize = extends / nodeCount;
            this.nodeCount = nodeCount;
            this.nodes = new QuadGridNode[nodeCount * nodeCount];
            for(int index = 0; index < nodeCount * nodeCount; index++)
            {
                this.nodes[index] = new QuadGridNode();
            }
            this.entityIdToBounds = new Dictionary<CoreEntityId, TalmeRa.SurvivalCity.SVShared.Core.Bounds>();
        }

        /// <summary>
        /// Counts all cells, not the cells along one side: nodeCount 10 gives 100.
        /// </summary>
        public int NodeCount
        {
            get
            {
                return nodes.Length;
            }
        }

        private QuadGridNode GetNode(int x, int y)
        {
            // Row-major layout: with nodeCount 10, cell (3, 2) is at index 23.
            return nodes[y * this.nodeCount + x];
        }

        public List<TalmeRa.SurvivalCity.SVShared.Core.Bounds> AllBounds
        {
            get
            {
                return null;
            }
        }

        public void Clear()
        {
            // Both the id map and every node are emptied, so Remove finds no stale bounds
            // afterwards.
            this.entityIdToBounds.Clear();
            foreach (QuadGridNode node in nodes)
            {
                node.Clear();
            }
        }

        public void Insert(CoreEntity entity)
        {
            // Removing first clears the cells of the previously stored bounds, so re-inserting a
            // moved entity leaves no copies behind.
            Remove(entity);
            TalmeRa.SurvivalCity.SVShared.Core.Bounds bounds = entity.bounds.value; ;
            this.Add(bounds, entity);
            // Stored after the add so that the next Insert or Remove finds these bounds.
            entityIdToBounds[entity.id.value] = entity.bounds.value;
        }

        public int GetIndex(float position)
        {
            // The int cast truncates toward zero: 25 gives 2, and -15 gives -1 until a clamping
            // caller raises it to 0.
            return (int)(position / nodeSize);
        }

        public int GetClampedIndex(float position)
        {
            return MathF.Clamp(GetIndex(position), 0, nodeCount - 1);
        }

        /// <summary>
        /// Exclusive upper limit for loops, clamped to nodeCount so strict-less-than loops also
        /// reach the last row and column, e.g. with 10 cells a range ending at 95 yields cell 9.
        /// </summary>
        public int GetClampedIndexPlusOne(float position)
        {
            return MathF.Clamp(GetIndex(position) + 1, 0, nodeCount);
        }

        public void Add(TalmeRa.SurvivalCity.SVShared.Core.Bounds bounds, CoreEntity coreEntity)
        { 
            // Example with 10-unit cells: Left 15 and Right 32 run x from 1 while below 4, adding
            // the entity to columns 1, 2 and 3.
            for (int x = GetClampedIndex(bounds.Left); x < GetClampedIndexPlusOne(bounds.Right); x++)
            {
                for (int y = GetClampedIndex(bounds.Bottom); y < GetClampedIndexPlusOne(bounds.Top); y++)
                {
                    this.GetNode(x, y).Add(coreEntity);
                }
            }
        }

        /// <summary>
        /// Must be given the same bounds the entity was added with, or it misses cells that still
        /// hold the entity.
        /// </summary>
        public void Remove(TalmeRa.SurvivalCity.SVShared.Core.Bounds bounds, CoreEntity coreEntity)
        {
            for (int x = GetClampedIndex(bounds.Left); x < GetClampedIndexPlusOne(bounds.Right); x++)
            {
                for (int y = GetClampedIndex(bounds.Bottom); y < GetClampedIndexPlusOne(bounds.Top); y++)
                {
                    this.GetNode(x, y).Remove(coreEntity);
                }
            }
        }

        public void Remove(CoreEntity entity)
        {
            CoreEntityId entityId = entity.id.value;
            // An entity that was never inserted, or was already removed, is ignored.
            if (entityIdToBounds.TryGetValue(entityId, out TalmeRa.SurvivalCity.SVShared.Core.Bounds bounds))
            {
                this.Remove(bounds, entity);
                entityIdToBounds.Remove(entityId);
            }
        }

        /// <summary>
        /// Allocates a new list on each call; the buffer overload lets callers reuse one.
        /// </summary>
        public ICollection<CoreEntity> Query(TalmeRa.SurvivalCity.SVShared.Core.Bounds bounds)
        {
            ICollection<CoreEntity> buffer = new List<CoreEntity>();
            this.Query(buffer, bounds);
            return buffer;
        }

        public void Query(ICollection<CoreEntity> buffer, TalmeRa.SurvivalCity.SVShared.Core.Bounds bounds)
        {
            for (int x = GetClampedIndex(bounds.Left); x <= Math.Min(GetClampedIndexPlusOne(bounds.Right), nodeCount - 1); x++)
            {
                for (int y = GetClampedIndex(bounds.Bottom); y <= Math.Min(GetClampedIndexPlusOne(bounds.Top), nodeCount - 1); y++)
                {
                    this.GetNode(x, y).Query(buffer);
                }
            }
        }

        public void Query(ICollection<CoreEntity> buffer, TalmeRa.SurvivalCity.SVShared.Core.Bounds bounds, Func<CoreEntity, bool> filter)
        {
            // Same cell range as Add, with the filter applied inside each node.
            for (int x = GetClampedIndex(bounds.Left); x < GetClampedIndexPlusOne(bounds.Right); x++)
            {
                for (int y = GetClampedIndex(bounds.Bottom); y < GetClampedIndexPlusOne(bounds.Top); y++)
                {
                    this.GetNode(x, y).Query(buffer, filter);
                }
            }
        }

        public bool Exists(TalmeRa.SurvivalCity.SVShared.Core.Bounds bounds, Func<CoreEntity, bool> filter)
        {
            for (int x = GetClampedIndex(bounds.Left); x < GetClampedIndexPlusOne(bounds.Right); x++)
            {
                for (int y = GetClampedIndex(bounds.Bottom); y < GetClampedIndexPlusOne(bounds.Top); y++)
                {
                    // Stops at the first node that reports a match instead of scanning the whole
                    // range.
                    if(this.GetNode(x, y).Exists(filter))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
