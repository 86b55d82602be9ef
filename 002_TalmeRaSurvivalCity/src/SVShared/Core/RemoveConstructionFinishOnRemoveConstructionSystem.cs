/*
 * Clears ConstructionFinished when the Construction component is removed from an entity. This
 * keeps a finished flag from staying behind on an entity with no construction.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveConstructionFinishOnRemoveConstructionSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveConstructionFinishOnRemoveConstructionSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
        {
            // Removed() collects entities when they leave the Construction group, not when they
            // enter it.
            return context.CreateCollector(CoreMatcher.Construction.Removed());
        }

        protected override bool Filter(CoreEntity entity) 
        {
            // Skips entities that got Construction back, or were never marked finished.
            return !entity.hasConstruction && entity.isConstructionFinished;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities) 
        {
            foreach (var entity in entities)
            {
                entity.isConstructionFinished = false;
            }
        }
    }
}
