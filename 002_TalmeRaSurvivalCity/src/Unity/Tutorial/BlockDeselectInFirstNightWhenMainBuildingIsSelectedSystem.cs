/*
 * At tutorial step 5, sets the input focus to the main building, reacting to TutorialStep being
 * added or replaced on tutorial entities.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    using Entitas;
    using Entitas.CodeGeneration.Attributes;
    using System.Collections.Generic;

    public class BlockDeselectInFirstNightWhenMainBuildingIsSelectedSystem : ReactiveSystem<TutorialEntity>
    {
        private readonly InputContext inputContext;
        private readonly CoreContext coreContext;
        public BlockDeselectInFirstNightWhenMainBuildingIsSelectedSystem(
            TutorialContext tutorialContext,
            InputContext inputContext, 
            CoreContext coreContext) : 
            base(tutorialContext)
        {
            this.inputContext = inputContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.TutorialStep);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            // The hasTutorialStep test drops entities whose step component was removed after they
            // were collected.
            return entity.hasTutorialStep && (entity.tutorialStep.value == 5);
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            // Each collected entity repeats the same focus change. With several main buildings,
            // the focus is replaced once per building, so the last one iterated holds it.
            foreach(var entity in entities)
            {
                var mainBuildings = coreContext.GetEntitiesWithBuilding(SVShared.BuildingClass.MainBuilding);
                foreach(var mainBuilding in mainBuildings)
                {
                    inputContext.ReplaceFocusCoreEntity(mainBuilding.id.value);
                }
            }
        }
    }
}
