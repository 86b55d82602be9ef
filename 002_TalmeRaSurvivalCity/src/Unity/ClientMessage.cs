/*
 * Base for every typed GameSparks request the client sends. A subclass supplies script data and
 * request fields through the virtual hooks, and Execute builds a fresh request, sends it with a
 * timeout and returns the assumed responses at once. Replies come back through SendSuccess or
 * SendError. Timeouts are resent while attempts remain; other errors go to SendFail, which logs,
 * may restart the app and ends in OnFail. On success the code may wait for a matching live
 * response before NotifySendSuccess runs the caller's callback and then OnSuccess.
 */
using System;
using System.Collections.Generic;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public abstract class ClientMessage<RequestType, ResponseType> : IMessage
        where RequestType : GSTypedRequest<RequestType, ResponseType>, new()
        where ResponseType : GSTypedResponse
    {
        public delegate void MessageSendDelegate(string requestId, bool hasErrors);
        public delegate void MessageHandledDelegate(string requestId, bool hasErrors);

        /// <summary>
        /// Flag values combine: LogError is 1 and RestartApp is 4, so the default below is 5, and
        /// Ignore (0) turns both off.
        /// </summary>
        [Flags]
        public enum MessageResponseErrorBehaviour
        {
            /// <summary>
            /// Message does no automatic error handling
            /// </summary>
            Ignore = 0,
            /// <summary>
            /// Message send/response error are logged 
            /// </summary>
            LogError = 1 << 0,
            /// <summary>
            /// App is restart.
            /// </summary>
            RestartApp = 1 << 2,
        }

        /// <summary>
        /// Default 60000 ms, or 60 s, passed to Send as the request timeout.
        /// </summary>
        public int timeoutMillis = 60000;
        /// <summary>
        /// Total tries, counting the first send. With the default of 1, a timeout goes straight to
        /// SendFail.
        /// </summary>
        public int sendAttempts = 1;
        public MessageResponseErrorBehaviour responseErrorBehaviour =
            MessageResponseErrorBehaviour.LogError | MessageResponseErrorBehaviour.RestartApp;

        /// <summary>
        /// Counts failed sends. Execute never resets it, so resends of the same instance keep
        /// adding to it.
        /// </summary>
        private int currentSendAttempt;
        protected readonly IClient client;
        private readonly ICollection<IServerResponse> assumptedResponses;

        /// <summary>
        /// These four keep the arguments of the last Execute so that a timeout resend repeats it
        /// with the same flags and callback.
        /// </summary>
        private Action<GSTypedResponse> doneCallback;
        private bool lastIsFakeMessage;
        private bool lastHasFakePlayer;
        private string lastFakePlayerId;
        private ThreadSafeTimer messageIncompleteTimer;
        private const int messageIncompleteTimerMS = 10000;

        public ClientMessage(IClient client, params IServerResponse[] assumptedResponses)
        {
            this.client = client;
            this.assumptedResponses = assumptedResponses;
            messageIncompleteTimer = new ThreadSafeTimer();
        }

        public enum MessageState
        {
            Idling,
            Sending,
            Success,
            Error,
            Cancelled
        }

        public float TimeoutSeconds
        {
            set
            {
                // Truncates to whole milliseconds: 2.5 s becomes 2500, and 0.0015 s becomes 1.
                timeoutMillis = (int) (value * 1000);
            }
            get
            {
                return (float) timeoutMillis / 1000.0f;
            }
        }

        public MessageState State { get; protected set; }

        protected virtual bool IsDurable => true;

        public void Cancel()
        {
            // Only marks the state. A request already sent still completes, but SendSuccess and
            // SendError then return without any callbacks. A later Execute sets the state back to
            // Sending.
            State = MessageState.Cancelled;
        }

        protected virtual void AddScriptData(GSRequestData scriptData)
        {
            // Adds the client's platform; an override that skips the base call drops this entry.
            scriptData.AddString("platform", client.Platform);
        }

        protected virtual void AddRequestParams(RequestType request)
        {
        }

        protected virtual ICollection<IServerResponse> GetAssumptedResponses()
        {
            return assumptedResponses;
        }


        public ICollection<IServerResponse> Execute(Action<GSTypedResponse> callback)
        {
            // Real send as the current player. The other entry points differ only in the fake-call
            // and fake-player flags.
            return Execute(false, false, null, callback);
        }

        public ICollection<IServerResponse> ExecuteAsPlayer(string playerId, Action<GSTypedResponse> callback)
        {
            return Execute(false, true, playerId, callback);

        }

        /// <summary>
        /// Send fake message
        /// </summary>
        public ICollection<IServerResponse> FakeExecute(Action<GSTypedResponse> callback)
        {
            return Execute(true, false, null, callback);
        }

        /// <summary>
        /// Send fake message
        /// </summary>
        public ICollection<IServerResponse> FakeExecuteAsPlayer(string playerId, Action<GSTypedResponse> callback)
        {
            return Execute(true, true, playerId, callback);
        }

        /// <summary>
        /// The callback is invoked without a null check on both success and failure, so it must not
        /// be null. The returned collection is the constructor's assumed responses, handed back
        /// before any reply arrives.
        /// </summary>
        public ICollection<IServerResponse> Execute(bool isFakeMessage, bool hasFakePlayer, string fakePlayerId, Action<GSTypedResponse> callback)
        {
            doneCallback = callback;
            lastIsFakeMessage = isFakeMessage;
            lastHasFakePlayer = hasFakePlayer;
            lastFakePlayerId = fakePlayerId;
            State = MessageState.Sending;
            var message = new RequestType();
            GSRequestData scriptData = new GSRequestData();
            if (isFakeMessage)
            {
                scriptData.AddBoolean("isFakeCall", true);
            }
            // With hasFakePlayer set, both the useFakePlayerId flag and the fakePlayerId entry are
            // added.
            if (hasFakePlayer)
            {
                scriptData.AddBoolean("useFakePlayerId", true);
            }
            if (hasFakePlayer)
            {
                scriptData.AddString("fakePlayerId", fakePlayerId);
            }
            // The hooks run after the fake flags and before SetScriptData, so subclass entries
            // land in the same script data object.
            AddScriptData(scriptData);
            AddRequestParams(message);
            message.SetScriptData(scriptData);

            message.SetDurable(IsDurable);
            Debug.LogFormat("Msg: SEND: {0} [{1}/{2}-{3}s]", GetType().Name, currentSendAttempt + 1, sendAttempts, TimeoutSeconds);
            message.Send(SendSuccess, SendError, timeoutMillis);
            return assumptedResponses;
        }

        protected void SendError(ResponseType response)
        {
            if (State == MessageState.Cancelled)
            {
                return;
            }
            State = MessageState.Error;
            currentSendAttempt++;
            // Only timeouts are retried. Example with sendAttempts 3: the first timeout raises the
            // count to 1 and shows the popup, the second raises it to 2 and resends quietly, and
            // the third raises it to 3 and falls through to SendFail.
            if (currentSendAttempt < sendAttempts && response.Errors.GetString("error") == "timeout")
            {
                Debug.LogFormat("Msg: TIMEOUT ({0}): {1} ({2}) [{3}/{4}-{5}s]", response.Errors.GetString("error"),
                     GetType().Name, response.RequestId, currentSendAttempt + 1, sendAttempts, TimeoutSeconds);
                if (currentSendAttempt == 1)
                {
                    client.MessageErrorHandler.ShowTimoutPopup();
                }
                // The resend reuses the fake-call and fake-player flags of the original send.
                Execute(lastIsFakeMessage, lastHasFakePlayer, lastFakePlayerId, doneCallback);
            }
            else
            {
                SendFail(response);
            }
        }

        protected void SendSuccess(ResponseType response)
        {
            bool expectedLiveResponseValue = true;
            if (State == MessageState.Cancelled)
            {
                return;
            }
            State = MessageState.Success;
            if (response.ScriptData != null)
            {
                // The live-response wait applies only when script data reports sentLiveResponse as
                // true; a missing or false value completes at once.
                bool? newObj = response.ScriptData.GetBoolean("sentLiveResponse");
                if (newObj.HasValue)
                {
                    if (newObj.GetValueOrDefault() == expectedLiveResponseValue && newObj.HasValue)
                    {
                        // The live response may arrive before this reply, and in that case there
                        // is nothing to wait for.
                        bool receivedLiveResponse = client.ReceivedLiveResponseForRequestId(response.RequestId);
                        if (receivedLiveResponse)
                        {
                            NotifySendSuccess(response);
                        }
                        else
                        {
                            // we are waiting for the proper live message to get through
                            messageIncompleteTimer.Initialize(messageIncompleteTimerMS, () =>
                            {
                                if (receivedLiveResponse)
                                {
                                    return;
                                }
                                new ListMessageDetailMessage(client).Execute(r =>
                                {
                                    return;
                                });
                                return;
                            });
                            // NotifySendSuccess runs when the live response for this request id
                            // arrives; the same callback sets the flag the timer checks.
                            client.SubscribeForLiveResponseForRequestId(response.RequestId, () =>
                            {
                                receivedLiveResponse = true;
                                NotifySendSuccess(response);
                            });
                        }
                        // Returns so that the final NotifySendSuccess below does not report the
                        // same response twice.
                        return;
                    }
                }
            }
            NotifySendSuccess(response);
        }

        private void NotifySendSuccess(ResponseType response)
        {
            Debug.LogFormat("Msg: RECV: {0} ({1}) [{2}/{3}-{4}s]", GetType().Name, response.RequestId, currentSendAttempt + 1, sendAttempts, TimeoutSeconds);
            // The caller's callback runs before the subclass OnSuccess, and any timeout popup is
            // closed after both.
            doneCallback(response);
            OnSuccess(response);
            if (client.MessageErrorHandler.IsTimeOutPopupShowing)
            {
                client.MessageErrorHandler.CloseTimeoutPopup();
            }
        }

        protected virtual void OnSuccess(ResponseType response)
        {
        }

        protected virtual void OnFail(ResponseType response)
        {

        }

        private void SendFail(ResponseType response)
        {
            // A request id the server reports as already processed counts as success. After a
            // ListMessageDetailMessage completes, the callback and OnSuccess run with this error
            // response, and OnFail is not called.
            if (response.Errors.ContainsKey("requestId")
                && response.Errors.GetString("requestId") == "ALREADY_PROCESSED")
            {
                Debug.LogFormat("Msg: ALREADY_PROCESSED: {0} ({1}) [{2}/{3}-{4}s]", GetType().Name, response.RequestId,
                    currentSendAttempt + 1, sendAttempts, TimeoutSeconds);
                new ListMessageDetailMessage(client).Execute(r =>
                {
                    Debug.LogFormat("Msg: RECV: {0} ({1}) [{2}/{3}-{4}s]", GetType().Name, response.RequestId,
                        currentSendAttempt + 1, sendAttempts, TimeoutSeconds);
                    doneCallback(response);
                    OnSuccess(response);
                    if (client.MessageErrorHandler.IsTimeOutPopupShowing)
                    {
                        client.MessageErrorHandler.CloseTimeoutPopup();
                    }
                });
                return;
            }

            // The caller hears of the failure first; logging, restart, popup handling and OnFail
            // follow in that order.
            doneCallback(response);
            if (responseErrorBehaviour.HasFlag(MessageResponseErrorBehaviour.LogError))
            {
                Debug.LogErrorFormat("Msg: FAIL ({0}): {1} ({2}) with errors: {3}", response.Errors.GetString("error"),
                    GetType().Name, response.RequestId, response.Errors.JSON);
            }
            if (responseErrorBehaviour.HasFlag(MessageResponseErrorBehaviour.RestartApp))
            {
                client.MessageErrorHandler.RestartApp();
                client.MessageErrorHandler.ShowErrorPopup(new RequestError(response.RequestId, GetType().Name));
            }
            if (client.MessageErrorHandler.IsTimeOutPopupShowing)
            {
                client.MessageErrorHandler.CloseTimeoutPopup();
            }
            OnFail(response);
        }
    }
}
