/*
 * Declares two callbacks: one receives the new int step, the other takes nothing on removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITutorialStepStartupUniqueStateListener
    {
        void TutorialStepStartupChanged(int newValue);
        void TutorialStepStartupRemoved();
    }
}
