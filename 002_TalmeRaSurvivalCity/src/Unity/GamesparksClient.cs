/*
 * Wraps the GameSparks SDK as the game's client, sending messages through a queue that keeps one
 * message in flight and routing responses by type name to callbacks from RegisterResponse. Replies
 * come synchronously from a message's Execute or as script data in the response passed to
 * MessageDone, which then starts the next queued message. Pushed SDK messages become events,
 * handled once per id hash and answered with a dismiss message; live responses for the current
 * session also fire request-id subscriptions. A 3500 ms timer reports the connection unavailable
 * while a message runs long.
 */
using GameSparks.Api;
using GameSparks.Api.Messages;
using GameSparks.Core;
using GameSparks.Platforms;
using System;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity {
	public class GamesparksClient : IClient, IDisposable {
		/// <summary>
		/// Holds hashes of event ids, not the ids, so HandleEvent can skip events already handled.
		/// </summary>
		readonly HashSet<int> handledEventIds;
		readonly Queue<IMessage> messageQueue = new Queue<IMessage>();
		readonly Dictionary<string, IClientResponse> clientResponses = new Dictionary<string, IClientResponse>();
		IMessage activeMessage;
		readonly string platform;
		readonly ClientLoginInfo clientLoginInfo;
		readonly IMessageErrorHandler messageErrorHandler;
		public GamesparksClient(string platform, string unityAnalyticsUserId, ClientLoginInfo clientLoginInfo, GameObject gameObject, IMessageErrorHandler messageErrorHandler) {
			UnityAnalyticsUserId = unityAnalyticsUserId;
			var defaultPlatform = gameObject.GetComponent<DefaultPlatform>();
			// A SurvivalCityPlatform is added only when the object has no DefaultPlatform
			// component yet; either way the platform is initialized.
			if(defaultPlatform == null){
				defaultPlatform = gameObject.AddComponent<SurvivalCityPlatform>();

			}
			defaultPlatform.Init();

			handledEventIds = new HashSet<int>();

			this.platform = platform;
			this.clientLoginInfo = clientLoginInfo;
			this.messageErrorHandler = messageErrorHandler;

			GS.GameSparksAvailable += UpdateGameSparksAvailable;
			GSMessageHandler._AllMessages += ResolveMessage;
			// Seeds availability from the SDK's current state rather than waiting for the
			// availability event.
			gameSparksAvailable = GS.Available;
			UpdateGSAvailable();

			messageDelayWarningTimer = new ThreadSafeTimer();
		}

		void UpdateGameSparksAvailable(bool isAvailable) {
			gameSparksAvailable = isAvailable;
			UpdateGSAvailable();
		}

		public void Dispose() {
			GS.GameSparksAvailable -= UpdateGameSparksAvailable;
			GSMessageHandler._AllMessages -= ResolveMessage;
		}

		public string UserId {
			get { return GS.GSPlatform.UserId; }
		}

		public string UnityAnalyticsUserId {get; private set;}

		public string AuthToken {
			get { return GS.GSPlatform.AuthToken; }
		}

		public string SessionId { get; set; }

		public string Platform {
			get { return platform; }
		}

		public IMessageErrorHandler MessageErrorHandler {
			get { return messageErrorHandler; }
		}

		public event Action<bool> ConnectionAvailable;
		public Action<IMessage> MessageExecutionStarted { get; set; }
		public Action<IMessage> MessageExecutionFinished { get; set; }
		public ClientLoginInfo ClientLoginData {
			get { return clientLoginInfo; }
		}

		public bool IsHandlingMessage {
			get { return activeMessage != null; }
		}

		public int MessageQueueLength {
			get { return messageQueue.Count; }
		}

		public string FakePlayerId { get; set; }
		public bool IsFakeSession { get; set; }
		public bool UseFakePlayerId{ get; set; }

		/// <summary>
		/// Empties the queue before cancelling, so cancelled messages are no longer queued when
		/// Cancel runs; the active message is not cancelled.
		/// </summary>
		public void ClearMessageQueue() {
			var messages = messageQueue.ToArray();
			messageQueue.Clear();
			foreach (var clientMessage in messages) {
				clientMessage.Cancel();
			}
		}
		/// <summary>
		/// A message sent while another is active waits in the queue until MessageDone starts it.
		/// </summary>
		public void SendMessage(IMessage clientMessage) {
			messageQueue.Enqueue(clientMessage);
			if(!IsHandlingMessage) {
				HandleNextMessage();
			}
		}
		/// <summary>
		/// Keyed by the response type's simple name; registering a second callback for the same
		/// name throws from Dictionary.Add.
		/// </summary>
		public void RegisterResponse<T>(Action<T> callback) where T : IServerResponse{
			clientResponses.Add(typeof(T).Name, new ClientResponse<T>(callback));		
		}
		void HandleNextMessage() {
			if (messageQueue.Count > 0) {
				var clientMessage = messageQueue.Dequeue();
				activeMessage = clientMessage;
				// The warning timer starts before execution and is stopped in MessageDone; if it
				// fires first, the connection is reported unavailable.
				messageDelayWarningTimer.Initialize(messageDelayWarningTimeMilliSeconds, ShowBackendConnectionWarning);
				var serverResponses = clientMessage.Execute(IsFakeSession, UseFakePlayerId, FakePlayerId, MessageDone);
				if(MessageExecutionStarted != null) {
					MessageExecutionStarted(clientMessage);
				}
				// Responses returned directly by Execute are dispatched at once by type name;
				// names with no registered callback are ignored.
				foreach (var response in serverResponses) {
					var name = response.GetType().Name;
					if(clientResponses.ContainsKey(name)) {
						clientResponses[name].Execute(response);
					}
				}
			}
		}

		void UpdateGSAvailable() {
			if(ConnectionAvailable != null) {
				// Available only when the SDK is up and no message is overdue; for example, SDK
				// available but a message running past 3500 ms gives false.
				ConnectionAvailable(gameSparksAvailable && !messageDelayed);
			}
		}
		const int messageDelayWarningTimeMilliSeconds = 3500;
		readonly ThreadSafeTimer messageDelayWarningTimer;
		bool gameSparksAvailable;
		bool messageDelayed;
		void ShowBackendConnectionWarning() {
			messageDelayWarningTimer.Stop();
			// Marks the active message as overdue until ClearWarningTimer resets it when the
			// message finishes.
			messageDelayed = true;
			UpdateGSAvailable();
		}

		void MessageDone(GSTypedResponse response) {
			var temp = activeMessage;
			// activeMessage is cleared before callbacks run, so a callback that sends a message
			// starts it at once; the check below then avoids starting a second one.
			activeMessage = null;
			ResolveResponse(response);
			if(MessageExecutionFinished != null) {
				MessageExecutionFinished(temp);
			}
			ClearWarningTimer();
			if(!IsHandlingMessage) {
				HandleNextMessage();
			}
		}

		void ClearWarningTimer() {
			messageDelayWarningTimer.Stop();
			messageDelayed = false;
			UpdateGSAvailable();
		}

		void ResolveMessage(GSMessage message) {
			HandleEvent(new GameSparksEvent(message.BaseData));
		}

		void ResolveResponse(GSTypedResponse response) {
			if (response != null && response.ScriptData != null) {
				// Server script data carries an events list whose entries each hold a type name
				// and a content object, dispatched like direct responses.
				var resultList = response.ScriptData.GetGSDataListExtension("events");
				if(resultList != null) {
					foreach (var result in resultList) {
						var typeString = result.GetString("type");
						if (clientResponses.ContainsKey(typeString)) {
							clientResponses[typeString].Execute(result.GetGSData("content"));
						}
					}
				}
			}
		}

		public string LatestReceivedLiveResponseRequestId {get; private set;}

		void ResolveLiveResponseMessageData(GSData data) {
			var sessionId = data.GetString("sessionId");
			// Live responses from another session are logged and dropped without recording their
			// request id.
			if (SessionId != sessionId) {
				Debug.Log("GS: Message " + data.JSON + " does not belong to current session with id: " + SessionId + "\nMessage will be discarded");
				return;
			}

			var requestId = data.GetString("requestId");
			LatestReceivedLiveResponseRequestId = requestId;
			// Recording the id first lets a later SubscribeForLiveResponseForRequestId call run
			// its action immediately instead of waiting.
			receivedLiveResponses.Add(requestId);
			System.Action action;
			if (liveResponseSubscriptions.TryGetValue(requestId, out action)) {
				if (action != null) {
					action();
				}
				liveResponseSubscriptions.Remove(requestId);
			}

			var resultList = data.GetGSDataListExtension("response");
			if(resultList != null) {
				foreach (var result in resultList) {
					var typeString = result.GetString("type");
					if (clientResponses.ContainsKey(typeString)) {
						clientResponses[typeString].Execute(result.GetGSData("content"));
					}
				}
			}
		}

		public void HandleEvent(IEvent backendEvent) {
			var eventHash = backendEvent.Id.GetHashCode();
			// Events are deduplicated by the hash of their id, so a resent event is neither
			// processed nor dismissed twice.
			if (handledEventIds.Contains(eventHash)) {
				return;
			}
			handledEventIds.Add(backendEvent.Id.GetHashCode());

			if (backendEvent.Type == "ScriptMessage-LiveResponseMessage") {
				ResolveLiveResponseMessageData(backendEvent.Data.GetGSData("data"));
			}

			// Every new event is dismissed, live response or not, which queues a
			// DismissMessageMessage through SendMessage.
			DismissEvent(backendEvent);
		}

		public void Disconnect() {
			GS.Disconnect();
			// Only the message handler is unsubscribed here; the availability handler stays until
			// Dispose.
			GSMessageHandler._AllMessages -= ResolveMessage;
		}

		public void UnregisterAllResponses() {
			clientResponses.Clear();
		}


		void DismissEvent(IEvent backendEvent) {
			SendMessage(new DismissMessageMessage(this, backendEvent, new IServerResponse[]{}));
		}

		readonly HashSet<string> receivedLiveResponses = new HashSet<string>();
		readonly Dictionary<string, System.Action> liveResponseSubscriptions = new Dictionary<string, System.Action>();

		public bool ReceivedLiveResponseForRequestId(string requestId) {
			return receivedLiveResponses.Contains(requestId);
		}

		public void SubscribeForLiveResponseForRequestId(string requestId, System.Action action) {
			if (receivedLiveResponses.Contains(requestId)) {
				action();
				return;
			}

			System.Action storedAction;
			if (!liveResponseSubscriptions.TryGetValue(requestId, out storedAction)) {
				storedAction = action;
				liveResponseSubscriptions[requestId] = storedAction;
			} else {
				// Several subscribers for one pending request id are combined into one multicast
				// delegate, run together when the response arrives.
				storedAction += action;
				liveResponseSubscriptions[requestId] = storedAction;
			}
		}

		private class ClientResponse<T> : IClientResponse where T : IServerResponse{
			private readonly Action<T> callback;

			public ClientResponse(Action<T> callback) {
				this.callback = callback;
			}
			/// <summary>
			/// Deserializes the content JSON into T; a parse failure is rethrown with the type name
			/// added.
			/// </summary>
			public void Execute(GSData content) {
				T result = default(T);
				try {
					result = content.JSON.Deserialize<T>();

				} catch(Exception e) {
					throw new Exception(string.Format("Error parsing response of type {0}. Exception: {1}",typeof(T).Name,e.ToString()));
				}
				if (callback != null) {
					callback(result);
				}
			}

			public void Execute(IServerResponse response) {
				var typedResponse = (T)response;
				if (typedResponse == null){
					throw new Exception (string.Format ("Wrong response type. Expected {0} Actually was {1}",typeof(T).Name, response.GetType().Name)	);	
				}
				if (callback != null) {
					callback(typedResponse);
				}
				
			}
		}

		interface IClientResponse {
			void Execute(GSData content);
			void Execute(IServerResponse serverResponse);
		}
	}
}
