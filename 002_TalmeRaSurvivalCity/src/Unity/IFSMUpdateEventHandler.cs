/*
 * Lets code drive a state-machine update by event name; the fsm argument is an untyped object.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IFSMUpdateEventHandler
    {
        void ExecuteUpdateFSM(object fsm, String updateEventName);
    }
}
