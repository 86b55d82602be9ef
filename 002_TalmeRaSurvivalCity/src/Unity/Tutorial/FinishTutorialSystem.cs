/*
 * Ends the tutorial when its step becomes RewardPanel, by clearing the tutorial context's
 * isTutorial flag and setting isTutorialFinish.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class FinishTutorialSystem : ReactiveSystem<TutorialEntity>
    {
        TutorialContext tutorialContext;
        
        public FinishTutorialSystem(
            TutorialContext tutorialContext,
            Systems tutorialFeatures
        ) : base(tutorialContext)
        {
            this.tutorialContext = tutorialContext;
        }
        
        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            // Fires on any add or replace of the tutorial step.
            return context.CreateCollector(TutorialMatcher.TutorialStep);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            return entity.hasTutorialStep && entity.tutorialStep.value == TutorialSteps.RewardPanel;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            // Runs once per Execute however many step entities matched. If the step is set to
            // RewardPanel again, the flags already hold these values and nothing further changes.
            tutorialContext.isTutorial = false;
            tutorialContext.isTutorialFinish = true;
        }
    }
}
