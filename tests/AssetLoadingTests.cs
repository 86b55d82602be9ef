/*
 * Drives the game's asset loader against bundled resources. Load builds an AssetLoaderService over
 * BundleResources and a CoroutineTaskExecutor and requests a TextAsset. It then steps the engine
 * one frame at a time until the result is done or ten frames have passed. The two facts check the
 * finished result, once for a shipped asset and once for a missing one.
 */
using Loxodon.Framework.Asynchronous;
using Loxodon.Framework.Bundles;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The game's AssetLoaderService over Loxodon's results: a text asset that ships with the game
    /// loads over frames of the engine's loop, and a missing one ends with an exception.
    /// </summary>
    public class AssetLoadingTests
    {
        private static IProgressResult<float, TextAsset> Load(string path, out TextAsset[] ready)
        {
            // Each call builds its own service and executor; the BundleResources is given null.
            var service = new AssetLoaderService(new BundleResources(null), new CoroutineTaskExecutor());
            // The callback writes into a one-element array because a lambda cannot capture an out
            // parameter. The same array is handed out as ready, so the caller sees what the
            // callback stored.
            var received = new TextAsset[1];
            ready = received;
            var result = service.GetAssetAsync<TextAsset>(new AssetPath(path, AssetPath.Location.AssetBundle), asset => received[0] = asset);
            // The load must not finish during the call itself; it has to span engine frames.
            Assert.False(result.IsDone);
            // At most ten steps of 1/30 s, about a third of a second of game time. The loop stops
            // early once the result is done, and a load needing more frames fails the callers'
            // IsDone check.
            for (var frame = 0; frame < 10 && !result.IsDone; frame++)
            {
                Engine.Step(1f / 30f);
            }
            return result;
        }

        [Fact]
        public void AShippedTextAssetLoadsOverFramesWithItsText()
        {
            TextAsset[] ready;
            var result = Load("Assets/Resources/I2Languages", out ready);

            Assert.True(result.IsDone);
            Assert.Null(result.Exception);
            Assert.Equal(1f, result.Progress);
            // The callback received the very instance the result holds.
            Assert.Same(result.Result, ready[0]);
            Assert.StartsWith("Key,English", result.Result.text);
            Assert.Contains("FeedbackErrorHeader,Something went wrong", result.Result.text);
        }

        [Fact]
        public void AMissingAssetEndsWithTheException()
        {
            TextAsset[] ready;
            var result = Load("Assets/Resources/NoSuchAsset", out ready);

            Assert.True(result.IsDone);
            Assert.NotNull(result.Exception);
            Assert.Contains("NoSuchAsset", result.Exception.Message);
            // The test expects the callback not to have run, so the slot keeps its default null.
            Assert.Null(ready[0]);
        }
    }
}
