/*
 * Mirrors the tutorial and tutorial-finished flags onto two bool view groups and lets UI code
 * request a tutorial step. Initialize subscribes this component to both unique states. Each change
 * callback copies its flag to the matching views.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.Tutorial;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class TutorialUI : UIListenerBaseBehaviour, ITutorialUniqueStateListener, ITutorialFinishUniqueStateListener
    {
        public BoolViews isTutorialViews;
        public BoolViews isTutorialFinishedViews;

        protected override void BeforeInitialize()
        {
            isTutorialViews.Clear();
            isTutorialFinishedViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddTutorialUniqueStateListener(this);
            listener.AddTutorialFinishUniqueStateListener(this);
        }

        public void IsTutorialChanged(bool newValue)
        {
            isTutorialViews.Value = newValue;
        }

        public void IsTutorialFinishChanged(bool newValue)
        {
            isTutorialFinishedViews.Value = newValue;
        }

        public void ChangeTutorialStepDirectly(TutorialStep step)
        {
            // Rather than changing the step itself, this posts a request: a new tutorial-context
            // entity holding the step as its int value.
            UnityContexts.SharedInstance.Tutorial.CreateEntity().AddChangeTutorialStep((int)step);
        }

    }
}
