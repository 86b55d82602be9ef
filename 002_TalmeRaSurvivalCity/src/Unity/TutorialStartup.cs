using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The tutorial's progress on this device, kept in the player prefs so a new start resumes it;
    /// whether the player finished it comes from the sign-in.
    /// </summary>
    public class TutorialStartup : ITutorialStartup
    {
        private const string GuideStepKey = "TutorialStartup.GuideStep";
        private const string TutorialStepKey = "TutorialStartup.TutorialStep";

        public TutorialStartup(bool tutorialFinished)
        {
            TutorialFinished = tutorialFinished;
        }

        public bool HasSavedSteps
        {
            get { return PlayerPrefs.HasKey(TutorialStepKey); }
        }

        public bool TutorialFinished { get; set; }

        public int GuideStep
        {
            get { return PlayerPrefs.GetInt(GuideStepKey); }
            set { PlayerPrefs.SetInt(GuideStepKey, value); }
        }

        public int TutorialStep
        {
            get { return PlayerPrefs.GetInt(TutorialStepKey); }
            set { PlayerPrefs.SetInt(TutorialStepKey, value); }
        }
    }
}
