/*
 * Queues a local-notification registration by creating an action entity flagged for it.
 */
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class LocalNotificationsUI : MonoBehaviour {
		public void Register() {
			UnityContexts.SharedInstance.Action.CreateEntity().isLocalNotificationRegisterAction = true;
		}
	}
}
