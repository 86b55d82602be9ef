/*
 * Two log-event messages that LoginMessage chains when a village has perished: one leaves the map
 * and one resets the village. Each runs the base TypeNamedLogEventMessage handling first and then
 * its optional callback. LoginMessage passes callbacks that send the next message in the chain or
 * call its own onFailure.
 */
using System;
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class LeaveMapMessage : TypeNamedLogEventMessage
    {
        private readonly System.Action onSuccess;
        private readonly System.Action onFailure;

        public LeaveMapMessage(IClient client, System.Action onSuccess, System.Action onFailure, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.onSuccess = onSuccess;
            this.onFailure = onFailure;
        }

        /// <summary>
        /// In the LoginMessage chain, this callback sends ResetVillageMessage.
        /// </summary>
        protected override void OnSuccess(LogEventResponse response)
        {
            base.OnSuccess(response);
            
            if (onSuccess != null)
            {
                onSuccess.Invoke();
            }
        }

        protected override void OnFail(LogEventResponse response)
        {
            base.OnFail(response);
            
            if (onFailure != null)
            {
                onFailure.Invoke();
            }
        }
    }
    
    
    
    public class ResetVillageMessage : TypeNamedLogEventMessage
    {
        private readonly System.Action onSuccess;
        private readonly System.Action onFailure;

        public ResetVillageMessage(IClient client, System.Action onSuccess, System.Action onFailure, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.onSuccess = onSuccess;
            this.onFailure = onFailure;
        }

        /// <summary>
        /// In the LoginMessage chain, this callback resends the original login message.
        /// </summary>
        protected override void OnSuccess(LogEventResponse response)
        {
            base.OnSuccess(response);
            
            if (onSuccess != null)
            {
                onSuccess.Invoke();
            }
        }

        /// <summary>
        /// Failure also runs the base handling first; a null callback is skipped.
        /// </summary>
        protected override void OnFail(LogEventResponse response)
        {
            base.OnFail(response);
            
            if (onFailure != null)
            {
                onFailure.Invoke();
            }
        }
    }
}
