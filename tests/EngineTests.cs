/*
 * Three xUnit facts check game code against the engine layer. The first checks a static report
 * setting kept as an int preference. The other two advance behaviours through Engine.Step with
 * explicit frame deltas. The accumulated time decides when each assertion must hold.
 */
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The game's own classes over the engine's stand-in: a setting stored in PlayerPrefs, and a
    /// behaviour driven by the frame loop.
    /// </summary>
    public class EngineTests
    {
        [Fact]
        public void ReportSettingIsStoredInPlayerPrefs()
        {
            // Setting true must be written as 1 under this key, and the getter must read the same
            // value back.
            ReportService.DisplayError = true;
            Assert.True(ReportService.DisplayError);
            Assert.Equal(1, PlayerPrefs.GetInt("Indicator_Report_Bug_Int"));

            ReportService.DisplayError = false;
            Assert.False(ReportService.DisplayError);
        }

        [Fact]
        public void EnableAfterTimeShowsItsTargetOnceAndStops()
        {
            var target = new GameObject("Shown");
            target.SetActive(false);
            var timer = new GameObject("Timer").AddComponent<EnableAfterTime>();
            timer.target = target;
            timer.time = 1f;

            // Two steps of 0.6 make 1.2, so the one-second time is crossed only on the second
            // step; after the first, 0.6 is still short.
            Engine.Step(0.6f);
            Assert.False(target.activeSelf);
            Engine.Step(0.6f);
            Assert.True(target.activeSelf);
            // Once it has shown its target, the behaviour disables itself.
            Assert.False(timer.enabled);

            // Once disabled, the timer no longer ticks, so a target hidden again stays hidden.
            target.SetActive(false);
            Engine.Step(0.6f);
            Assert.False(target.activeSelf);
        }

        [Fact]
        public void FrameLoopStartsAndUpdatesABehaviour()
        {
            var gameObject = new GameObject("Walker");
            var animator = gameObject.AddComponent<Animator>();
            var walker = gameObject.AddComponent<SimpleMoveDirectional>();
            walker.animator = animator;
            walker.direction = SimpleMoveDirectional.Direction.East;
            walker.speed = 2f;
            walker.maximumDistance = 10f;

            // At speed 2 for a 0.5 step, x moves from 0 to 1, and moving East sets DirX to 1.
            Engine.Step(0.5f);
            Assert.Equal(1f, animator.GetFloat(Animator.StringToHash("DirX")));
            Assert.Equal(1f, walker.transform.position.x, 3);

            // Nine more steps make five seconds in all, or ten units at speed 2, equal to
            // maximumDistance; the test expects x back at 0 then.
            for (int frame = 0; frame < 9; frame++)
                Engine.Step(0.5f);
            Assert.Equal(0f, walker.transform.position.x, 3);

            Object.Destroy(gameObject);
            // After Destroy, a further step must leave the position where it was.
            Engine.Step(0.5f);
            Assert.Equal(0f, walker.transform.position.x, 3);
        }
    }
}
