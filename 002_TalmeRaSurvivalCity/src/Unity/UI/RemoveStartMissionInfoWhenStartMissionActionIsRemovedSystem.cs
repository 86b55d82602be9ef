/*
 * When StartMissionAction is removed, clears StartMissionInfo as well, keeping the info from
 * outliving the action that filled it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RemoveStartMissionInfoWhenStartMissionActionIsRemovedSystem : ReactiveSystem<UIEntity>
    {
        UIContext context;

        public RemoveStartMissionInfoWhenStartMissionActionIsRemovedSystem(UIContext uiContext) : base(uiContext)
        {
            this.context = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.StartMissionAction.Removed());
        }

        protected override bool Filter(UIEntity entity)
        {
            // This guards against an action that was re-added in the meantime, and against there
            // being no info left to remove.
            return !context.hasStartMissionAction && context.hasStartMissionInfo;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            context.RemoveStartMissionInfo();
        }
    }
}
