/*
 * Marks listeners that hear a noise. Each entity that newly makes noise has its noise shape put
 * through its own transform. That shape is then tested for overlap against the hearing shape of
 * every entity that has all three hearing components. Each listener whose shape overlaps gets the
 * heard-noise flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CheckIfMakeNoiseIsHeardSystem : ReactiveSystem<CoreEntity>
    {
        readonly IGroup<CoreEntity> hearNoiseGroup;
        
        public CheckIfMakeNoiseIsHeardSystem(CoreContext coreContext) : base(coreContext)
        {
            hearNoiseGroup = coreContext.GetGroup(CoreMatcher.AllOf(
                CoreMatcher.CanHearNoise,
                CoreMatcher.HearNoiseShape,
                CoreMatcher.Transform
            ));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.MakeNoise);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isMakeNoise && entity.hasMakeNoiseShape && entity.hasTransform;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var noiseShape = entity.makeNoiseShape.value;
                // Both shapes go through their owner's current transform before the overlap test.
                noiseShape = noiseShape.Transform(entity.transform.value);
                
                foreach (var hear in hearNoiseGroup)
                {
                    var hearShape = hear.hearNoiseShape.value;
                    hearShape = hearShape.Transform(hear.transform.value);

                    if (Shape2D.Overlaps(noiseShape, hearShape))
                    {
                        // A listener that already has the flag keeps it; setting it again changes
                        // nothing.
                        hear.isHeardNoise = true;
                    }
                }
            }
        }
    }
}
