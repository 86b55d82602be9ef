using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Reacts when Defeat is added and clears the singleton SetupDefeatState, so the setup request
    /// is consumed once defeat has been applied.
    /// </summary>
    public class RemoveSetupDefeatStateOnDefeatSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;

        public RemoveSetupDefeatStateOnDefeatSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Defeat);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasDefeat && coreContext.hasSetupDefeatState;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // Runs once per collected entity, but only the first pass removes the state; later
                // passes find it already gone, since Filter is checked before Execute and not again
                // inside this loop.
                if (coreContext.hasSetupDefeatState)
                {
                    coreContext.RemoveSetupDefeatState();
                }
            }
        }
    }
}
