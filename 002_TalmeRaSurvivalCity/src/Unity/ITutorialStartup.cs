/*
 * Tutorial progress: whether saved steps exist, a finished flag, and guide and tutorial step
 * counters; all but HasSavedSteps are writable.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface ITutorialStartup
    {
        bool HasSavedSteps { get; }
        bool TutorialFinished { get; set; }
        int GuideStep { get; set; }
        int TutorialStep { get; set; }
    }
}
