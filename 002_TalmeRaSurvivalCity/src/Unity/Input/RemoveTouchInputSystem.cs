/*
 * Clears touch state on each execute pass: touches that have ended are destroyed, and touches
 * still in progress lose their drag component, so a drag is not carried into the next pass.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class RemoveTouchInputSystem : IExecuteSystem, IInitializeSystem
    {
        private InputContext context;

        private IGroup<InputEntity> touchGroup;

        public RemoveTouchInputSystem(InputContext inputContext)
        {
            context = inputContext;
        }

        public void Initialize()
        {
            // Execute reads this group, so Initialize must run before the first Execute.
            touchGroup = context.GetGroup(InputMatcher.Touch);
        }

        public void Execute()
        {
            foreach (InputEntity entity in touchGroup.GetEntities()) {
                if (entity.hasTouchEnd) {
                    entity.Destroy();
                } else if (entity.hasTouchDrag) {
                    entity.RemoveTouchDrag();
                }
            }
        }
    }
}
