/*
 * Sets the Destroy flag on each UI entity that holds both the night-start and night-load tracking
 * components, so the pair is marked for removal once reported. It is added after
 * RecordStartNightSystem in TrackingStartNightFeature, so that system reads the entity first.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DestroyFlagTrackingStartNightSystem : ReactiveSystem<UIEntity>
    {
        public DestroyFlagTrackingStartNightSystem(UIContext uiContext) : base(uiContext)
        {
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AllOf(UIMatcher.TrackingStartNight, UIMatcher.TrackingLoadNight));
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasTrackingStartNight && entity.hasTrackingLoadNight;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isDestroy = true;
            }
        }
    }
}
