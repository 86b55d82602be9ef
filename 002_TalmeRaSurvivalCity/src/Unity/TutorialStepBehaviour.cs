using UnityEngine;
using TalmeRa.SurvivalCity.Unity.UI;
using HutongGames.PlayMaker;

namespace TalmeRa.SurvivalCity.Unity
{
    public class TutorialStepBehaviour : UIListenerBaseBehaviour, ITutorialStepUniqueStateListener, ITutorialStepStartupUniqueStateListener, IGuideStepStartupUniqueStateListener
    {
        public IntViews tutorialStepStartupViews;
        public IntViews guideStepStartupViews;
        public PlayMakerFSM fsm;

        protected override void BeforeInitialize()
        {
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.ReplaceTutorialStepUniqueStateListener(this);
            listener.ReplaceTutorialStepStartupUniqueStateListener(this);
            listener.ReplaceGuideStepStartupUniqueStateListener(this);
        }

        /// <summary>
        /// Accepts only a step higher than the current one, or step 0 while the current step is 0.
        /// For example, from step 5, step 6 is applied but step 3 or 5 only logs a warning. If the
        /// context has no step yet, only 0 passes.
        /// </summary>
        public void ChangeTutorialStep(int tutorialStep)
        {
            TutorialContext tutorialContext = UnityContexts.SharedInstance.Tutorial;
            if ((tutorialContext.hasTutorialStep && tutorialStep > tutorialContext.tutorialStep.value) || ((tutorialStep == 0) && (!tutorialContext.hasTutorialStep || tutorialContext.tutorialStep.value == 0)))
            {
                tutorialContext.ReplaceTutorialStep(tutorialStep);
            }
            //then this is an old tutorial stuff that was called again
            else
            {
                Debug.LogWarningFormat("TutorialStep with Number {0} is called again! Please check your FSM", tutorialStep);
            }
        }

        /// <summary>
        /// Same rule as ChangeTutorialStep, applied to the guide step.
        /// </summary>
        public void ChangeGuideStep(int guideStep)
        {
            TutorialContext tutorialContext = UnityContexts.SharedInstance.Tutorial;
            if ((tutorialContext.hasGuideStep && guideStep > tutorialContext.guideStep.value) || ((guideStep == 0) && (!tutorialContext.hasGuideStep || tutorialContext.guideStep.value == 0)))
            {
                tutorialContext.ReplaceGuideStep(guideStep);
            }
            //then this is an old tutorial stuff that was called again
            else
            {
                Debug.LogWarningFormat("GuideStep with Number {0} is called again! Please check your FSM", guideStep);
            }
        }

        #region ITutorialStepUniqueStateListener implementation

        /// <summary>
        /// The global TutorialInt must be set before the event is sent, so the FSM reads the new
        /// step when it handles TriggerTutorialStep.
        /// </summary>
        public void TutorialStepChanged(int step)
        {
            HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmInt("TutorialInt").Value = step;
            fsm.SendEvent("TriggerTutorialStep");
        }

        public void TutorialStepRemoved()
        {
        }

        #endregion

        public void TutorialStepStartupChanged(int newValue)
        {
            tutorialStepStartupViews.Value = newValue;
        }

        public void TutorialStepStartupRemoved()
        {
            
        }

        public void GuideStepStartupChanged(int newValue)
        {
            guideStepStartupViews.Value = newValue;
        }

        public void GuideStepStartupRemoved()
        {
            
        }
        
    }

}
