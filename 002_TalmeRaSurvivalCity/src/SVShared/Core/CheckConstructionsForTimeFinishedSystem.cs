/*
 * On each game time change, sets ConstructionFinished on every unpaused construction whose end
 * time has been reached. The flag is assigned rather than only set, so it follows the comparison
 * each time. Paused constructions keep whatever flag they had.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CheckConstructionsForTimeFinishedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IGroup<CoreEntity> constructionGroup;

        public CheckConstructionsForTimeFinishedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
            // The group is built once and updates itself as entities gain or lose Construction or
            // ConstructionPaused.
            constructionGroup = coreContext.GetGroup(CoreMatcher
                .AllOf(
                    CoreMatcher.Construction
                )
                .NoneOf(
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

        /// <summary>
        /// The changed time entities are not read. The context's current game time is used once per
        /// run, however many were collected.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities)
        {
            var entitiesToProcess = constructionGroup.GetEntities();
            foreach (var entity in entitiesToProcess)
            {
                // Example: with buildEndTime 100, game time 99 gives false, and game time 100 or
                // later gives true.
                entity.isConstructionFinished = entity.construction.buildEndTime <= context.gameTime.value;
            }
        }
    }
}
