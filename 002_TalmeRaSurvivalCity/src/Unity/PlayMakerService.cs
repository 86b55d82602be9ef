/*
 * Drives pop-ups through PlayMaker state machines. The constructor finds the FSM named "FSM" on
 * the global Start_Manager game object. That manager FSM then opens pop-ups by event and names the
 * game-object variables that hold open pop-ups. The constructor reads the global at once, so
 * PlayMaker globals must be set up before this object is built.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class PlayMakerService : IPlayMakerService
    {
        public PlayMakerService()
        {
            startManagerObject = PlayMakerGlobals.Instance.Variables.GetFsmGameObject("Start_Manager");
            this.managerFsm = PlayMakerFSM.FindFsmOnGameObject(this.startManagerObject.Value, "FSM");
        }

        public void RemovePopUp(PlayMakerFsmEventType popUpName, PlayMakerFsmEventType eventName)
        {
            // The pop-up's game object is read from a manager FSM variable named after popUpName.
            var popUpObject = this.managerFsm.FsmVariables.GetFsmGameObject(popUpName.ToString()) .Value;
            if (popUpObject != null)
            {
                // The FSM on the pop-up is looked up by the event's name, and it receives that
                // same event. A missing object or FSM makes the call do nothing.
                var popUpFsm = PlayMakerFSM.FindFsmOnGameObject(popUpObject, eventName.ToString());
                if (popUpFsm != null)
                {
                    popUpFsm.SendEvent(eventName.ToString());
                }
            }
        }

        public void CreatePopUp(PlayMakerFsmEventType eventName)
        {
            this.managerFsm.SendEvent(eventName.ToString());
        }

        private PlayMakerFSM managerFsm;
        private HutongGames.PlayMaker.FsmGameObject startManagerObject;
    }

}
