/*
 * While the core context is paused, runs every frame and flags the oldest action (lowest creation
 * index) as ActiveOnPause.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class MarkOldestNonActiveActionsAsActiveOnPauseExecuteSystem : IExecuteSystem
    {
        private readonly ActionContext actionContext;
        private readonly CoreContext coreContext;

        public MarkOldestNonActiveActionsAsActiveOnPauseExecuteSystem(ActionContext actionContext,
            CoreContext coreContext)
        {
            this.actionContext = actionContext;
            this.coreContext = coreContext;
        }

        public void Execute()
        {
            // When not paused, nothing is touched, and flags set earlier are left as they are.
            if (coreContext.isPause)
            {
                var actions = actionContext.GetEntities();
                ActionEntity oldest = null;

                foreach (var action in actions)
                {
                    if (oldest == null || oldest.creationIndex > action.creationIndex)
                    {
                        oldest = action;
                    }
                }

                if (oldest != null)
                {
                    // The flag is only written when it is not already set, so the same action is
                    // marked once and stays marked until it leaves the context.
                    if (oldest.isActiveOnPause == false)
                    {
                        oldest.isActiveOnPause = true;
                    }
                }
            }
        }
    }
}
