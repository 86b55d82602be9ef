/*
 * Flags each UI entity that gained a SurvivorDroppedOnPanelInfo component with Destroy, so a drop
 * event lasts only until Destroy is processed. Systems that read the drop info must execute before
 * that happens.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FlagSurvivorDroppedOnPanelInfoWithDestroySystem : ReactiveSystem<UIEntity>
    {
        public FlagSurvivorDroppedOnPanelInfoWithDestroySystem(UIContext uiContext) : base(uiContext)
        {
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SurvivorDroppedOnPanelInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Re-checks the component because it may have been removed after the entity was
            // collected.
            return entity.hasSurvivorDroppedOnPanelInfo;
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
