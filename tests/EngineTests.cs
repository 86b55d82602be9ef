using System.Collections.Generic;
using TalmeRa.SurvivalCity;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The game's own classes over the engine's stand-in: settings stored in PlayerPrefs, and a
    /// behaviour driven by the frame loop.
    /// </summary>
    public class EngineTests
    {
        [Fact]
        public void SettingsStoredByOneInstanceAreReadByANewOne()
        {
            var key = "EngineTests.MusicEnabled";
            var values = new Dictionary<string, int> { ["gold"] = 12 };
            var writer = new PlayerPrefsClientSettings();
            writer.SetBoolValue(key, false);
            writer.SetValue(key + ".values", values);

            var reader = new PlayerPrefsClientSettings();
            Assert.False(reader.GetBoolValue(key, true));
            Assert.Equal(12, reader.GetValue<Dictionary<string, int>>(key + ".values")["gold"]);
            Assert.True(reader.GetBoolValue("EngineTests.Missing", true));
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

            Engine.Step(0.5f);
            Assert.Equal(1f, animator.GetFloat(Animator.StringToHash("DirX")));
            Assert.Equal(1f, walker.transform.position.x, 3);

            for (int frame = 0; frame < 9; frame++)
                Engine.Step(0.5f);
            Assert.Equal(0f, walker.transform.position.x, 3);

            Object.Destroy(gameObject);
            Engine.Step(0.5f);
            Assert.Equal(0f, walker.transform.position.x, 3);
        }
    }
}
