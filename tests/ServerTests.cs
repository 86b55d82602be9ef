/*
 * Tests the game's GamesparksClient against GSStandInServer, advancing the engine clock by hand.
 * StartClient and Stop create and dispose a client on a GameObject that carries a settings
 * provider, with an ErrorHandler that counts popups and restarts. One test checks that a held
 * LogEventRequest answer reaches the registered handler only after the clock passes the 0.1 s
 * tick. Another expects a request the server cannot serve to take the error path. The last claims
 * a display name in a new-player game and expects to find it in a newly started one.
 */
using System.IO;
using GameSparks.Core;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;
using static Tests.Shared;

namespace Tests
{
    /// <summary>
    /// The game's client (GamesparksClient and its messages) against the in-process GameSparks
    /// server: answers come on the next frame and reach the game's handlers and error path.
    /// </summary>
    public class ServerTests
    {
        [Fact]
        public void LogEventResponseReachesTheHandlerRegisteredForItAfterARoundTrip()
        {
            var client = StartClient(out var gameObject, out var errors);
            ClaimPlayerDisplayNameResponse received = null;
            // Registered before sending, so the response named in the answer's events has a
            // handler to reach.
            client.RegisterResponse<ClaimPlayerDisplayNameResponse>(response => received = response);
            // The held answer's scriptData carries one event; its type names the response class
            // and its content fills in the response's fields.
            GSStandInServer.Hold("LogEventRequest", "ClaimPlayerDisplayName", new GSRequestData(
                "{\"scriptData\":{\"events\":[{\"type\":\"ClaimPlayerDisplayNameResponse\",\"content\":{\"displayName\":\"Ada\"}}]}}"));

            client.SendMessage(new ClaimPlayerDisplayNameMessage(client, "Ada"));
            // Right after sending, the client reports that a message is in flight and no handler
            // has run.
            Assert.True(client.IsHandlingMessage);
            Assert.Null(received);

            // Sooner than the game's simulation tick (0.1 s) after the request, no answer yet.
            Engine.Step(0.02f);
            Assert.Null(received);
            // 0.02 s plus 0.1 s makes 0.12 s in total, which is past the tick, so the answer is
            // delivered.
            Engine.Step(0.1f);

            Assert.Equal("Ada", received.displayName);
            Assert.False(client.IsHandlingMessage);
            Assert.Equal(0, errors.Popups);
            Stop(client, gameObject);
        }

        [Fact]
        public void RequestTheServerCannotServeTakesTheClientsErrorPath()
        {
            var client = StartClient(out var gameObject, out var errors);

            client.SendMessage(new ListGameFriendsMessage(client));
            // 0.12 s, the same total as the round trip in the first test.
            Engine.Step(0.12f);

            Assert.Equal(1, errors.Popups);
            // The error path shows one popup and asks for a restart.
            Assert.True(errors.Restarted);
            Assert.False(client.IsHandlingMessage);
            Stop(client, gameObject);
        }

        [Fact]
        public void AClaimedDisplayNameIsTheNameAtTheNextStart()
        {
            // The using block disposes the first game before the second starts, so the name
            // checked below has to come from what the first game left behind.
            using (var first = new NewPlayerGame())
            {
                var claim = View<ClaimPlayerDisplayNameUI>();

                claim.ClaimPlayerDisplayName("Ada");
                Play(10);

                Assert.Empty(first.Exceptions);
                Assert.Equal("Ada", UnityContexts.SharedInstance.Contexts.core.playerName.displayName);
                // The view is destroyed while the first game is still running.
                Object.Destroy(claim.gameObject);
            }

            using (var second = new StartedGame())
            {
                Assert.Empty(second.Exceptions);
                var name = UnityContexts.SharedInstance.Contexts.core.playerName;
                Assert.Equal("Ada", name.displayName);
                // The claimed flag is read back too, not only the name.
                Assert.True(name.claimedDisplayName);
            }
        }


        static GamesparksClient StartClient(out GameObject gameObject, out ErrorHandler errors)
        {
            gameObject = new GameObject("GameSparks");
            // The settings provider sits on the same GameObject that is handed to the client.
            gameObject.AddComponent<SettingsProvider>();
            errors = new ErrorHandler();
            return new GamesparksClient("Test", "analytics-user", new ClientLoginInfo(), gameObject, errors);
        }

        static void Stop(GamesparksClient client, GameObject gameObject)
        {
            client.Dispose();
            Object.Destroy(gameObject);
        }

        /// <summary>
        /// Hands the platform its server settings, as the game's settings component does.
        /// </summary>
        class SettingsProvider : MonoBehaviour, IGameSparksSettingsProvider
        {
            public GameSparksSettings GameSparksSettings { get; } = new GameSparksSettings();
        }

        /// <summary>
        /// Counts the error popups and restarts that the client asks for.
        /// </summary>
        class ErrorHandler : IMessageErrorHandler
        {
            public int Popups;
            public bool Restarted;
            /// <summary>
            /// The timeout and warning hooks do nothing; only error popups and restarts are
            /// recorded.
            /// </summary>
            public bool IsTimeOutPopupShowing => false;
            public void ShowTimoutPopup() { }
            public void CloseTimeoutPopup() { }
            public void ShowConnectionWarningPopup() { }
            public void CloseConnectionWarningPopup() { }
            public void ShowErrorPopup(IErrorMessage errorMessage) { Popups++; }
            public void RestartApp() { Restarted = true; }
        }
    }
}
