/*
 * Stops building entities from being rotated during the tutorial. Whenever a building gains the
 * GridRotatable flag, a TutorialLockBuildingRotation entity holding the building's id is added to
 * the tutorial context, and then the flag is cleared.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class BuildingsAreNotRotateableSystem : ReactiveSystem<CoreEntity>
    {
        readonly TutorialContext tutorialContext;

        public BuildingsAreNotRotateableSystem(
            CoreContext coreContext,
            TutorialContext tutorialContext
        ) : base(coreContext)
        {
            this.tutorialContext = tutorialContext;
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Fires when the flag is added to any core entity. Filter then narrows the batch to
            // building entities.
            return context.CreateCollector(CoreMatcher.GridRotatable);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isGridRotatable && entity.hasBuilding;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach(var entity in entities)
            {
                // One lock entity is created per trigger. If the same building regains the flag
                // later, a second lock carrying the same id is created.
                tutorialContext.CreateEntity().AddTutorialLockBuildingRotation(entity.id.value);
                
                entity.isGridRotatable = false;
            }
        }
    }
}
