/*
 * Server client contract that holds user, platform, token and session identity, sends messages and
 * handles backend events. Callers can register typed response callbacks, or check and subscribe to
 * live responses by request id. It also reports its message handling state and queue length,
 * raises ConnectionAvailable with a bool, and carries fake-session and fake-player-id settings.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IClient
	{
		string UserId
		{
			get;
		}

		string UnityAnalyticsUserId
		{
			get;
		}

		string Platform
		{
			get;
		}

		string AuthToken
		{
			get;
		}

		string SessionId
		{
			get;
			set;
		}

		bool ReceivedLiveResponseForRequestId(string requestId);

		void SubscribeForLiveResponseForRequestId(string requestId, System.Action action);

		string LatestReceivedLiveResponseRequestId
		{
			get;
		}

		ClientLoginInfo ClientLoginData
		{
			get;
		}

		IMessageErrorHandler MessageErrorHandler
		{
			get;
		}

		bool IsHandlingMessage
		{
			get;
		}

		int MessageQueueLength
		{
			get;
		}

		string FakePlayerId
		{
			get;
			set;
		}

		bool IsFakeSession
		{
			get;
			set;
		}

		bool UseFakePlayerId
		{
			get;
			set;
		}

		event Action<bool> ConnectionAvailable;

		void RegisterResponse<T>(Action<T> callback) where T : IServerResponse;

		void UnregisterAllResponses();

		void SendMessage(IMessage clientMessage);

		void HandleEvent(IEvent backendEvent);

		void ClearMessageQueue();

		void Disconnect();
	}
}
