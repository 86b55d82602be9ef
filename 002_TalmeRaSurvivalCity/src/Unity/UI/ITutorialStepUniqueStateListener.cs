/*
 * Declares two callbacks: one receives the new int step, the other takes nothing on removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITutorialStepUniqueStateListener
    {
        void TutorialStepChanged(int newValue);
        void TutorialStepRemoved();
    }
}
