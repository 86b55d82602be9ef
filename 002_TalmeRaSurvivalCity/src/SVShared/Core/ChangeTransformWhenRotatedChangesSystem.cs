/*
 * Copies the Rotated flag into the IsIsoMirrored setting of the entity's LocalTransform whenever
 * the flag is added or removed.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeTransformWhenRotatedChangesSystem : ReactiveSystem<CoreEntity>
    {
        public ChangeTransformWhenRotatedChangesSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Rotated.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Disabled entities are skipped for this change and are not revisited until Rotated
            // changes again.
            return entity.isEnabled;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (entity.hasLocalTransform)
                {
                    Transform2D t = entity.localTransform.value;
                    t.IsIsoMirrored = entity.isRotated;
                    // Writing the transform back through Replace lets other reactive systems see
                    // the new value.
                    entity.ReplaceLocalTransform(t);
                }
                else
                {
                    // An entity that has no transform yet gets the identity transform with only
                    // the mirroring set.
                    Transform2D t = Transform2D.Identity;
                    t.IsIsoMirrored = entity.isRotated;
                    entity.AddLocalTransform(t);
                }
            }
        }
    }
}
