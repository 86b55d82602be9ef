/*
 * When any UI entity gains the ResetUIInfo flag, flags every survivor panel spot entity with
 * Destroy.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FlagSurvivorPanelSpotsWithDestroyOnResetUIInfoSystem : ReactiveSystem<UIEntity>
    {
        /// <summary>
        /// A live group of every UI entity that has a SurvivorPanelSpot, fetched once in the
        /// constructor.
        /// </summary>
        private IGroup<UIEntity> survivorPanelSpotGroup;

        public FlagSurvivorPanelSpotsWithDestroyOnResetUIInfoSystem(UIContext uiContext) : base(uiContext)
        {
            this.survivorPanelSpotGroup = uiContext.GetGroup(UIMatcher.SurvivorPanelSpot);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ResetUIInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.isResetUIInfo;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            // The triggering entities only signal the reset, so one pass over the group handles
            // any number of them. GetEntities returns an array, so flagging does not disturb the
            // loop.
            foreach (var entity in survivorPanelSpotGroup.GetEntities())
            {
                entity.isDestroy = true;
            }
        }
    }
}
