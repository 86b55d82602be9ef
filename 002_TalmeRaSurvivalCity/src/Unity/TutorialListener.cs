/*
 * Turns on tutorialTrigger whenever the tutorial step changes while the trigger is inactive; an
 * active trigger is left alone. Initialize registers this component for tutorial step and guide
 * step changes on the base class's listener entity, and the guide step callbacks do nothing.
 */
using UnityEngine;
using TalmeRa.SurvivalCity.Unity.UI;


namespace TalmeRa.SurvivalCity.Unity
{
    public class TutorialListener : UIListenerBaseBehaviour, ITutorialStepUniqueStateListener, IGuideStepUniqueStateListener
    {
        public GameObject tutorialTrigger;

        protected override void BeforeInitialize()
        {
            
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.ReplaceTutorialStepUniqueStateListener(this);
            listener.ReplaceGuideStepUniqueStateListener(this);
        }

        public void GuideStepChanged(int step)
        {
        }

        public void GuideStepRemoved()
        {
        }

        public void TutorialStepChanged(int step)
        {
            if (!tutorialTrigger.activeSelf)
            {
                tutorialTrigger.SetActive(true);
            }
        }

        public void TutorialStepRemoved()
        {

        }
    }
}
