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
            // The setting is kept in PlayerPrefs as an int, 1 for true, under this exact key; the
            // assertion pins both key and value.
            ReportService.DisplayError = true;
            Assert.True(ReportService.DisplayError);
            Assert.Equal(1, PlayerPrefs.GetInt("Indicator_Report_Bug_Int"));

            ReportService.DisplayError = false;
            Assert.False(ReportService.DisplayError);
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

            // Speed 2 over a 0.5 s step moves 1 unit, so x reads 1, and DirX reads 1 for East.
            Engine.Step(0.5f);
            Assert.Equal(1f, animator.GetFloat(Animator.StringToHash("DirX")));
            Assert.Equal(1f, walker.transform.position.x, 3);

            // Ten steps of 1 unit cover maximumDistance 10, and by then the walker is expected
            // back at x 0.
            for (int frame = 0; frame < 9; frame++)
                Engine.Step(0.5f);
            Assert.Equal(0f, walker.transform.position.x, 3);

            Object.Destroy(gameObject);
            // Once the object is destroyed, a further step must leave the position unchanged.
            Engine.Step(0.5f);
            Assert.Equal(0f, walker.transform.position.x, 3);
        }
    }
}
