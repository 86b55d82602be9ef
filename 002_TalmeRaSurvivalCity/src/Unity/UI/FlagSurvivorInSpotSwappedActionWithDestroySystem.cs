/*
 * Flags each SurvivorInSpotSwappedAction entity with Destroy, so a swap action, such as one
 * created by TrySwapSurvivorOnDropSystem, exists only until Destroy is processed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FlagSurvivorInSpotSwappedActionWithDestroySystem : ReactiveSystem<UIEntity>
    {
        public FlagSurvivorInSpotSwappedActionWithDestroySystem(UIContext uiContext) : base(uiContext)
        {
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SurvivorInSpotSwappedAction);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Re-checks the component in case it was removed after collection.
            return entity.hasSurvivorInSpotSwappedAction;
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
