/*
 * On each game time change, recomputes the remaining time of every construction that is neither
 * finished nor paused, and stores it clamped at zero. Paused constructions keep their last stored
 * remaining time.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateRemainingConstructionTimeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IGroup<CoreEntity> constructionGroup;

        public UpdateRemainingConstructionTimeSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
            // A paused construction leaves this group, so its RemainingConstructionTime stops
            // updating. A finished one also leaves it.
            constructionGroup = coreContext.GetGroup(CoreMatcher
                .AllOf(
                    CoreMatcher.Construction
                )
                .NoneOf(
                    CoreMatcher.ConstructionFinished,
                    CoreMatcher.ConstructionPaused
                )
            );
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
        {
            return context.CreateCollector(CoreMatcher.GameTime);
        }

        protected override bool Filter(CoreEntity entity) 
        {
            return entity.hasGameTime;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var entitiesToProcess = constructionGroup.GetEntities();
            foreach (var entity in entitiesToProcess)
            {
                // Example: buildEndTime 100 at game time 70 gives 30. At game time 130, the result
                // is -30 and is clamped to zero.
                GameTime newRemaining = entity.construction.buildEndTime - context.gameTime.value;
                // Clamping keeps the stored value from going negative between the time passing the
                // end and ConstructionFinished being set.
                newRemaining = GameTime.Clamp(newRemaining, GameTime.Zero, GameTime.MaxValue);
                entity.ReplaceRemainingConstructionTime(newRemaining);
            }
        }
    }
}
