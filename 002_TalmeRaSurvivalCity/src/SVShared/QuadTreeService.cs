/*
 * Wraps a QuadTreeNode root and keeps a map from each stored entity's id to the node that holds
 * it, so an entity can be moved or removed with one lookup instead of a tree search. Insert first
 * drops any earlier placement, then lets the root descend to the smallest node that fully contains
 * the entity's bounds and records that node. Queries and Exists are passed on to the root.
 */
using TalmeRa.SurvivalCity.SVShared.Core;
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class QuadTreeService : IQuadTreeService
    {
        private QuadTreeNode root;
        private Bounds bounds;
        private float smallestAreaSize;
        /// <summary>
        /// Entry per stored entity; Remove reads it to find the exact Contents set the entity sits
        /// in.
        /// </summary>
        private Dictionary<CoreEntityId, QuadTreeNode> entityIdToNode;

        public QuadTreeService(Bounds bounds, float smallestAreaSize)
        {
            this.bounds = bounds;
            this.smallestAreaSize = smallestAreaSize;
            this.root = new(bounds, smallestAreaSize);
            entityIdToNode = new();
        }

        public int NodeCount => root.NodeCount;

        public List<Bounds> AllBounds
        {
            get
            {
                var buffer = new List<Bounds>();

                root.FillBufferWithSubTreeBounds(buffer);

                return buffer;
            }
        }


        public void Clear()
        {
            root = new(bounds, smallestAreaSize);
        }

        public void Insert(CoreEntity entity)
        {
            // Removing first means re-inserting an entity whose bounds changed takes it out of its
            // old node, so it is held in at most one node.
            Remove(entity);

            var node = root.Insert(entity);

            // The root returns null when the entity's bounds are not fully inside the root bounds;
            // such an entity is neither stored nor mapped.
            if(node != null)
            {
                entityIdToNode[entity.id.value] = node;
            }
        }

        public void Remove(CoreEntity entity)
        {
            var entityId = entity.id.value;

            if(entityIdToNode.TryGetValue(entityId, out var node))
            {
                node.Contents.Remove(entity);
                entityIdToNode.Remove(entityId);
            }
        }

        public ICollection<CoreEntity> Query(Bounds area)
        {
            return root.Query(area);
        }

        public void Query(ICollection<CoreEntity> buffer, Bounds bounds)
        {
            root.Query(buffer, bounds);
        }

        public void Query(ICollection<CoreEntity> buffer, Bounds bounds, Func<CoreEntity, bool> filter)
        {
            root.Query(buffer, bounds, filter);
        }

        private readonly List<CoreEntity> existsBuffer = new();

        public bool Exists(Bounds bounds, Func<CoreEntity, bool> filter)
        {
            // The buffer is shared between calls, so it is cleared before and after to keep
            // earlier results from leaking in and to hold no entity references between calls.
            existsBuffer.Clear();
            root.Query(existsBuffer, bounds, filter);
            var found = existsBuffer.Count > 0;
            existsBuffer.Clear();
            return found;
        }
    }
}
