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
    }
}
