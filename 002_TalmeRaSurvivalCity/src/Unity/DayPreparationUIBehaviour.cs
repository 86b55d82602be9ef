using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DayPreparationUIBehaviour : MonoBehaviour
    {
        public void OnStartDayClick()
        {
            // Only raises the confirm action. Systems that consume the action do the actual day
            // start.
            UnityContexts.SharedInstance.Action.CreateEntity().isConfirmDayPreparationAction = true;
        }

        public void OnProceedClick()
        {
            // Goes on with the day of the start-day answer that this screen shows.
            var startDayInfo = UnityContexts.SharedInstance.UI.startDayInfo.value;
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddProceedWithDayCommand(startDayInfo);
            // The answer is used up: the next day's start-day answer takes its place.
            UnityContexts.SharedInstance.UI.RemoveStartDayInfo();
        }
    }
}
