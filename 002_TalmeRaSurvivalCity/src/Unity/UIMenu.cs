/*
 * Base for menus: Init and CleanUp are hooks run on enable and disable, and CloseMenu sends
 * "Close" to CloseFSM, which is how UIMenuView closes popups.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using HutongGames.PlayMaker;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class UIMenu : MonoBehaviour
	{
        public PlayMakerFSM CloseFSM;

		void OnEnable()
		{
			Init();
		}

		void OnDisable()
		{
			CleanUp();
		}

		protected virtual void Init()
		{
			
		}

        protected virtual void CleanUp()
		{
            
		}

        public void CloseMenu()
        {
            CloseFSM.SendEvent("Close");
        }
	}
}
