using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Destroys the UI entities flagged with Destroy. Added last to the UI features, so every other
    /// system of the frame has seen the flag before the entities go.
    /// </summary>
    public class DestroyFeature : Feature
    {
        public DestroyFeature(UIContext uiContext)
        {
            Add(new DestroyUIEntitiesMarkedForDestructionSystem(uiContext));
        }
    }

    /// <summary>
    /// Destroys each UI entity flagged with Destroy that is still alive.
    /// </summary>
    public class DestroyUIEntitiesMarkedForDestructionSystem : ReactiveSystem<UIEntity>
    {
        public DestroyUIEntitiesMarkedForDestructionSystem(UIContext uiContext) : base(uiContext)
        {
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.Destroy);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Views may already have destroyed the entity themselves.
            return entity.isEnabled && entity.isDestroy;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.Destroy();
            }
        }
    }
}
