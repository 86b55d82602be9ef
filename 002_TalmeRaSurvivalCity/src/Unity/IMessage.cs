/*
 * Sends a server message: every Execute variant returns a collection of IServerResponse and also
 * passes a GameSparks GSTypedResponse to its callback, while Cancel takes no arguments.
 */
using System;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface IMessage
    {
        ICollection<IServerResponse> Execute(Action<GameSparks.Core.GSTypedResponse> callback);
        ICollection<IServerResponse> ExecuteAsPlayer(string playerId, Action<GameSparks.Core.GSTypedResponse> callback);
        ICollection<IServerResponse> FakeExecute(Action<GameSparks.Core.GSTypedResponse> callback);
        ICollection<IServerResponse> FakeExecuteAsPlayer(string playerId, Action<GameSparks.Core.GSTypedResponse> callback);
        /// <summary>
        /// Takes the fake-message and fake-player choices as explicit flags, where the named
        /// variants carry them in their names.
        /// </summary>
        ICollection<IServerResponse> Execute(bool isFakeMessage, bool hasFakePlayer, string fakePlayerId, Action<GameSparks.Core.GSTypedResponse> callback);
        
        void Cancel();
    }
}
