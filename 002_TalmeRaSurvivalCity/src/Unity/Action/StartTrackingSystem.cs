/*
 * Copies the tracking details carried by a start-tracking action into the UI context's single
 * tracking component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class StartTrackingSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public StartTrackingSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.StartTrackingAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasStartTrackingAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Replace creates the component if it is absent and overwrites it otherwise.
                // Repeated start actions therefore never fail, and the last one in a batch decides
                // the stored version, user id, user name and device identifier.
                uiContext.ReplaceTracking(
                    entity.startTrackingAction.version,
                    entity.startTrackingAction.userId,
                    entity.startTrackingAction.userName,
                    entity.startTrackingAction.deviceUniqueIdentifier
                );
            }
        }
    }
}
