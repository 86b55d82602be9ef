/*
 * IClient with no backend behind it: sending, registering, subscribing and disconnecting do
 * nothing, the message queue always looks empty, identity strings are fixed, the auth token and
 * latest request id are empty strings, and the settable session properties only store what they
 * are given.
 */
using System;
using GameSparks.Api.Responses;
using GameSparks.Core;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class EmptyClient : IClient
    {
        public string FakePlayerId { get; set; }
        public bool IsFakeSession { get; set; }
        public bool UseFakePlayerId { get; set; }
        public string SessionId { get; set; }
		public string UserId 				{ get { return "EmptyClientUnknownId"; } }
		public string UnityAnalyticsUserId 	{ get { return "EmptyClientUnknownUnityAnalyticsUserId"; } }
		public string Platform 				{ get { return "EmptyClientUnknownPlatform"; } }
		/// <summary>
		/// A new, empty ClientLoginInfo is built on every read.
		/// </summary>
		public ClientLoginInfo ClientLoginData { get { return new ClientLoginInfo{}; } }
		public string AuthToken { get { return String.Empty; } }
		public string LatestReceivedLiveResponseRequestId { get { return String.Empty; } }
		public IMessageErrorHandler MessageErrorHandler {
			get {
				return this.messageErrorHandler;
			}
		}

        public bool IsHandlingMessage { get { return false; } }
        public int MessageQueueLength { get { return 0; } }

        public event Action<bool> ConnectionAvailable;

        public EmptyClient(IMessageErrorHandler messageErrorHandler)
        {
            this.messageErrorHandler = messageErrorHandler;

            if (ConnectionAvailable != null)
                ConnectionAvailable(true);
        }

        public void ClearMessageQueue() { }
        public void Disconnect() { }
        public void HandleEvent(IEvent backendEvent) { }
		/// <summary>
		/// Always true, so code guarded on a live response for a request id proceeds without one.
		/// </summary>
		public bool ReceivedLiveResponseForRequestId(string requestId) { return true; } // we want this guard to allow the execution
		public void RegisterResponse<T>(Action<T> callback) where T : IServerResponse { }
        public void SendMessage(IMessage clientMessage) { }
		public void SubscribeForLiveResponseForRequestId(string requestId, System.Action action) { }
		public void UnregisterAllResponses() { }

        /// <summary>
        /// The only injected dependency, exposed through MessageErrorHandler.
        /// </summary>
        private readonly IMessageErrorHandler messageErrorHandler;
    }
}
