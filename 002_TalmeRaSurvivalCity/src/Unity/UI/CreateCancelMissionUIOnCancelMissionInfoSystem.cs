/*
 * When a CancelMissionInfo appears, sets the context-wide CancelMissionUI flag. It then makes that
 * UI entity depend on the cancel-mission info entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateCancelMissionUIOnCancelMissionInfoSystem : ReactiveSystem<UIEntity>
    {
        readonly UIContext uiContext;

        public CreateCancelMissionUIOnCancelMissionInfoSystem(UIContext uiContext) : base(uiContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.CancelMissionInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasCancelMissionInfo;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            // Setting the generated context flag creates the single entity that carries
            // CancelMissionUI. The next line reads it back through cancelMissionUIEntity.
            uiContext.isCancelMissionUI = true;
            // Both entities are read through context-unique accessors, so the triggering list
            // itself is not used.
            uiContext.cancelMissionUIEntity.AddDependency(uiContext.cancelMissionInfoEntity.id.value);
        }
    }
}
