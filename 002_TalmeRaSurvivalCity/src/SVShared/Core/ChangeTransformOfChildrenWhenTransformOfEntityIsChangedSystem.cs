/*
 * Updates the world transforms of all descendants when an entity's transform is added or replaced.
 * Execute first walks the children of every changed entity and sorts each descendant into a bucket
 * for its depth, with direct children at depth 0. It then handles the buckets in increasing depth,
 * setting each child to its local transform times its parent's transform, or to the parent's
 * transform when it has no local one. Working by depth means a parent is always updated before its
 * children read it. The maps and pooled lists are kept as fields and rebuilt on each run.
 */
using System.Collections.Generic;
using Entitas;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeTransformOfChildrenWhenTransformOfEntityIsChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        /// <summary>
        /// Depth at which each descendant is currently placed during this run; having an entry also
        /// marks the entity as already visited.
        /// </summary>
        private Dictionary<CoreEntity, int> transformEntityDepths = new Dictionary<CoreEntity, int>(50);
        /// <summary>
        /// One list of entities per depth, taken from listPool; an empty list marks the level below
        /// the deepest children.
        /// </summary>
        private Dictionary<int, List<CoreEntity>> depthEntities = new Dictionary<int, List<CoreEntity>>();
        /// <summary>
        /// Supplies the per-depth lists; Execute resets it before each run, together with the two
        /// maps.
        /// </summary>
        private ResettablePool<ClearableList<CoreEntity>> listPool = new ResettablePool<ClearableList<CoreEntity>>();

        public ChangeTransformOfChildrenWhenTransformOfEntityIsChangedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Transform);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasTransform;
        }

        /// <summary>
        /// Depth-first walk that puts every descendant of entity at depth or deeper. If an entity
        /// is reached again by a deeper path, it is moved to the deeper bucket and its subtree is
        /// walked again, so it ends up at the greatest depth seen. Example: P and its child C both
        /// changed, and C is walked first, so C's child G lands at depth 0. Walking P puts C at 0
        /// and reaches G at 1, moving G so it is updated after C.
        /// </summary>
        private void AddChildrenOfRecursively(CoreEntity entity, int depth)
        {
            List<CoreEntity> entitiesAtDepth;
            // A bucket is created for every depth visited, even when nothing is put in it. The
            // call made for a leaf child therefore leaves an empty bucket one level below it.
            if (!depthEntities.TryGetValue(depth, out entitiesAtDepth)) {
                entitiesAtDepth = this.listPool.Get();
                depthEntities[depth] = entitiesAtDepth;
            }

            HashSet<CoreEntity> childEntities = context.GetEntitiesWithChildOf(entity.id.value);
            foreach (CoreEntity childEntity in childEntities)
            {
                if (!transformEntityDepths.ContainsKey(childEntity))
                {
                    transformEntityDepths[childEntity] = depth;
                    entitiesAtDepth.Add(childEntity);
                    AddChildrenOfRecursively(childEntity, depth + 1);
                }
                else
                {
                    int previousDepth = transformEntityDepths[childEntity];
                    // Only a deeper path replaces the earlier placement. Equal or shallower paths
                    // are ignored, which also keeps the walk from revisiting subtrees without end.
                    if (previousDepth < depth)
                    {
                        depthEntities[previousDepth].Remove(childEntity);
                        transformEntityDepths[childEntity] = depth;
                        entitiesAtDepth.Add(childEntity);
                        AddChildrenOfRecursively(childEntity, depth + 1);
                    }
                }
            }
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Everything from the previous run is dropped before the buckets are rebuilt.
            transformEntityDepths.Clear();
            depthEntities.Clear();
            listPool.Reset();

            foreach (CoreEntity entity in entities)
            {
                AddChildrenOfRecursively(entity, 0);
            }

            bool moreEntities = true;
            int depth = 0;
            // Depths are visited as 0, 1, 2 and so on, until a depth has no bucket or has an empty
            // bucket.
            while (moreEntities)
            {
                if (depthEntities.ContainsKey(depth))
                {
                    List<CoreEntity> entitiesAtDepth = depthEntities[depth];
                    // An empty bucket is the level below the deepest children. It ends the loop
                    // after this pass, which then does nothing.
                    if (entitiesAtDepth.Count == 0)
                    {
                        moreEntities = false;
                    }
                    foreach (CoreEntity entity in entitiesAtDepth)
                    {
                        // The parent was updated at the previous depth, or is one of the changed
                        // entities, so its transform is already current.
                        CoreEntity parent = context.GetEntityWithId(entity.childOf.parentEntityId);
                        if (entity.hasLocalTransform)
                        {
                            // Local first, then parent; the order of this product matters.
                            entity.ReplaceTransform(entity.localTransform.value * parent.transform.value);
                        }
                        else
                        {
                            entity.ReplaceTransform(parent.transform.value);
                        }
                    }
                    depth = depth + 1;
                    entitiesAtDepth.Clear();
                }
                else
                {
                    moreEntities = false;
                }
            }

            // Drops the children the collector picked up from the ReplaceTransform calls above.
            // They were already brought up to date in this pass, so they are not walked again.
            base.Clear();
        }
    }
}
