using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Sends named events to the linked PlayMaker state machine, so a UI behaviour can drive it by
    /// event name alone.
    /// </summary>
    public class PlayMakerEventHandler : MonoBehaviour
    {
        public PlayMakerFSM fsm;

        public void SendEvent(string eventName)
        {
            fsm.SendEvent(eventName);
        }
    }
}
