using TalmeRa.SurvivalCity.SVShared.Core;
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Region node that holds the entities whose bounds fit no single child, and pushes the rest
    /// down into up to four quadrant children.
    /// </summary>
    public class QuadTreeNode
    {
        private float smallestAreaSize;
        private Bounds bounds;
        private HashSet<CoreEntity> contents = new();

        private List<QuadTreeNode> nodes = new(4);

        public QuadTreeNode(Bounds bounds, float smallestAreaSize)
        {
            this.bounds = bounds;
            this.smallestAreaSize = smallestAreaSize;
        }

        /// <summary>
        /// True for a node that never split, even when it holds entities, so leaves are left out of
        /// FillBufferWithSubTreeBounds.
        /// </summary>
        public bool IsEmpty => bounds.IsEmpty || nodes.Count == 0;
        public Bounds Bounds => bounds;
        public HashSet<CoreEntity> Contents => contents;
        public string? Hierarchy { get; private set; }

        /// <summary>
        /// Counts every descendant node but not this node, so a root that never split reports zero.
        /// </summary>
        public int NodeCount
        {
            get
            {
                var count = 0;
                foreach(var node in nodes)
                {
                    count += node.NodeCount;
                    count++;
                }

                return count;
            }
        }

        /// <summary>
        /// Returns the node that ended up storing the entity, or null when the entity's bounds are
        /// not fully inside this node, in which case nothing is stored.
        /// </summary>
        public QuadTreeNode? Insert(CoreEntity entity)
        {
            if(!bounds.Contains(entity.bounds.value))
                return null;

            // Lazy-Instantiate subnodes
            if(nodes.Count == 0)
                CreateSubNodes();

            foreach(var node in nodes)
            {
                // Check if new entity fits entirely into one of the subnodes
                if(node.Bounds.Contains(entity.bounds.value))
                    return node.Insert(entity);
            }

            // Reached when no child fully contains the entity, or when the area was too small to
            // split, so straddling entities stay at the higher level.
            Contents.Add(entity);

            return this;
        }

        public void Query(ICollection<CoreEntity> buffer, Bounds queryArea)
        {
            FillBufferWithQuery(queryArea, buffer);
        }

        public void Query(ICollection<CoreEntity> buffer, Bounds queryArea, Func<CoreEntity, bool> filter)
        {
            FillBufferWithQuery(queryArea, buffer, filter);
        }

        public ICollection<CoreEntity> Query(Bounds queryArea)
        {
            var buffer = new List<CoreEntity>();

            FillBufferWithQuery(queryArea, buffer);

            return buffer;
        }

        /// <summary>
        /// Entities in this node's own set are tested one by one; children are then pruned by how
        /// their bounds relate to the query area.
        /// </summary>
        private void FillBufferWithQuery(Bounds queryArea, ICollection<CoreEntity> buffer)
        {
            foreach(var entity in Contents)
            {
                if(entity.hasBounds && queryArea.IntersectsWith(entity.bounds.value))
                    buffer.Add(entity);
            }

            foreach(var node in nodes)
            {
                // If current node overlaps with query area, search that node recursively
                // If a single node fits query area entirely
                //   search that node recursively -> break, as no other nodes will fit query area
                // If other nodes fit query area entirely
                //   add contents of all these nodes to buffer without further recursion
                // If queryArea contains subNode bounds -> all contents should be added entirely
                // But the very first that has to be checked is overlapping
                //   so that the queryArea doesn't have to fit subNode bounds entirely
                if(node.Bounds.Contains(queryArea))
                {
                    node.FillBufferWithQuery(queryArea, buffer);
                    break;
                }
                else if(queryArea.Contains(node.Bounds))
                {
                    node.FillBufferWithSubTreeContents(buffer);
                    continue;
                }
                else if(node.Bounds.IntersectsWith(queryArea))
                {
                    node.FillBufferWithQuery(queryArea, buffer);
                }
            }
        }

        /// <summary>
        /// Same traversal as the unfiltered overload, with the filter applied to every entity
        /// before it is added.
        /// </summary>
        private void FillBufferWithQuery(Bounds queryArea, ICollection<CoreEntity> buffer, Func<CoreEntity, bool> filter)
        {
            foreach(var entity in Contents)
            {
                if(entity.hasBounds && 
                    queryArea.IntersectsWith(entity.bounds.value) &&
                    filter(entity))
                    buffer.Add(entity);
            }

            foreach(var node in nodes)
            {
                // If current node overlaps with query area, search that node recursively
                // If a single node fits query area entirely
                //   search that node recursively -> break, as no other nodes will fit query area
                // If other nodes fit query area entirely
                //   add contents of all these nodes to buffer without further recursion
                // If queryArea contains subNode bounds -> all contents should be added entirely
                // But the very first that has to be checked is overlapping
                //   so that the queryArea doesn't have to fit subNode bounds entirely
                if(node.Bounds.Contains(queryArea))
                {
                    node.FillBufferWithQuery(queryArea, buffer, filter);
                    break;
                }
                else if(queryArea.Contains(node.Bounds))
                {
                    node.FillBufferWithSubTreeContents(buffer, filter);
                    continue;
                }
                else if(node.Bounds.IntersectsWith(queryArea))
                {
                    node.FillBufferWithQuery(queryArea, buffer, filter);
                }
            }
        }

        /// <summary>
        /// Children are added before their parent, so the root's bounds come last.
        /// </summary>
        public void FillBufferWithSubTreeBounds(List<Bounds> buffer)
        {
            if(IsEmpty)
                return;

            foreach(var node in nodes)
            {
                node.FillBufferWithSubTreeBounds(buffer);
            }

            buffer.Add(Bounds);
        }

        /// <summary>
        /// Adds every entity below without any bounds test; only used when the query area already
        /// covers this node completely.
        /// </summary>
        private void FillBufferWithSubTreeContents(ICollection<CoreEntity> buffer)
        {
            foreach(var node in nodes)
            {
                node.FillBufferWithSubTreeContents(buffer);
            }

            foreach(var entity in contents)
            {
                buffer.Add(entity);
            }
        }

        private void FillBufferWithSubTreeContents(ICollection<CoreEntity> buffer, Func<CoreEntity, bool> filter)
        {
            foreach(var node in nodes)
            {
                node.FillBufferWithSubTreeContents(buffer, filter);
            }

            foreach(var entity in contents)
            {
                if(filter(entity))
                    buffer.Add(entity);
            }
        }

        /// <summary>
        /// Splits into four quadrants with half the extends each, one centred in each corner
        /// direction. Example: centre (0,0) with extends (4,4) gives children centred at (-2,-2),
        /// (2,2), (2,-2) and (-2,2), each with extends (2,2).
        /// </summary>
        private void CreateSubNodes()
        {
            // Max rectangle size for a subnode, so further nodes don't have to be created
            if(bounds.Height * bounds.Width <= smallestAreaSize)
                return;
                       

            nodes.Add(new(new(bounds.center - (bounds.extends * 0.5f), bounds.extends * 0.5f), smallestAreaSize));
            nodes.Add(new(new(bounds.center + (bounds.extends * 0.5f), bounds.extends * 0.5f), smallestAreaSize));
            nodes.Add(new(new(bounds.center + (new System.Numerics.Vector2(bounds.extends.X, -bounds.extends.Y) * 0.5f), bounds.extends * 0.5f), smallestAreaSize));
            nodes.Add(new(new(bounds.center + (new System.Numerics.Vector2(-bounds.extends.X, bounds.extends.Y) * 0.5f), bounds.extends * 0.5f), smallestAreaSize));
        }
    }
}
