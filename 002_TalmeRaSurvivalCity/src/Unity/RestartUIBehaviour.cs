/*
 * Restart button handler: it queues a restart command and fires the click trigger views.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class RestartUIBehaviour : MonoBehaviour
    {
        public TriggerViews buttonClickedViews;

        public void OnButtonClicked()
        {
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().isRestart = true;
            // Fired after the command entity is created, within the same call.
            buttonClickedViews.Trigger();
        }
    }
}
