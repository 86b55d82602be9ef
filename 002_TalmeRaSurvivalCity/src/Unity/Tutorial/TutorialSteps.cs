namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    /// <summary>
    /// Further names of the tutorial's steps, in TutorialStep's numbering. SecondWave is the step
    /// of killing the second wave, and RewardPanel shares 72 with TutorialFinish, so reaching it
    /// finishes the tutorial.
    /// </summary>
    public static class TutorialSteps
    {
        public const int FirstWaveSecondRobot = 8;
        public const int SecondWave = (int)TutorialStep.KillSecondWave;
        public const int SecondWaveThirdDelay = 12;
        public const int SecondNight = 16;
        public const int RewardPanel = (int)TutorialStep.TutorialFinish;
    }
}
