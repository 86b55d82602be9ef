/*
 * Keeps a tick counter on the core context: Initialize sets it to zero, and each Execute adds one
 * unless the context is paused.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TickUpdateSystem : IInitializeSystem, IExecuteSystem
    {
        CoreContext context;
        public TickUpdateSystem( CoreContext coreContext )
        {
            context = coreContext;
        }

        public void Initialize()
        {
            context.ReplaceTick( 0 );
        }

        public void Execute()
        {
            // The hasTick check keeps Execute from reading a tick that was never set or was
            // removed.
            if ( !context.isPause && context.hasTick )
            {
                context.ReplaceTick( context.tick.CurrentTick + 1 );
            }
        }
    }

}
