/*
 * Closes the gear details menu by creating an action entity flagged isCloseGearDetailsAction; the
 * view itself changes nothing.
 */
using System;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using UnityEngine.UI;
using TalmeRa.SurvivalCity.Unity.UI;
namespace TalmeRa.SurvivalCity.Unity {
	public class GearDetailsMenuUI : UIMenu {
		public void Close() {
			UnityContexts.SharedInstance.Action.CreateEntity().isCloseGearDetailsAction = true;
		}
	}
}
