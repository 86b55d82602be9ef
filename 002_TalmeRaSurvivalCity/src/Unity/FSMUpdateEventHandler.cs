/*
 * Lets game code drive PlayMaker state machines without referencing PlayMaker types.
 * QueryUpdateFSM queues an update request as a UI entity, keyed by FSM and event name.
 * ExecuteUpdateFSM later sends that event to the FSM.
 */
using HutongGames.PlayMaker;

namespace TalmeRa.SurvivalCity.Unity
{
    public class FSMUpdateEventHandler : IFSMUpdateEventHandler
    {
        public FSMUpdateEventHandler()
        {

        }

        public void ExecuteUpdateFSM(object fsm, string updateEventName)
        {
            // The FSM is passed as object, so it is cast back to PlayMakerFSM here.
            var fsmInternal = fsm as PlayMakerFSM;
            fsmInternal.SendEvent(updateEventName);
        }

        public void QueryUpdateFSM(UIContext uiContext, object fsm, string updateEventName)
        {
            // An FSM and event name pair that is already pending is not queued again, so repeated
            // queries before processing collapse into one update.
            bool isEntityAlreadyRegistered = uiContext.GetEntityWithFSMUpdateEvent(fsm, updateEventName) != null;

            if (isEntityAlreadyRegistered) {
                return;
            }

            UIEntity updateFsmEntity = uiContext.CreateEntity();
            updateFsmEntity.AddFSMUpdateEvent(fsm, updateEventName);
        }
    }
}
