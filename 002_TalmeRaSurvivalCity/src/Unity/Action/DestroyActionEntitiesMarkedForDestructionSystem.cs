using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Destroys each action flagged with Destroy once the action systems have seen it, so the next
    /// queued action becomes the oldest.
    /// </summary>
    public class DestroyActionEntitiesMarkedForDestructionSystem : ReactiveSystem<ActionEntity>
    {
        public DestroyActionEntitiesMarkedForDestructionSystem(ActionContext actionContext) : base(actionContext)
        {
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.Destroy);
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isEnabled && entity.isDestroy;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.Destroy();
            }
        }
    }
}
