/*
 * IClientCheats implementation in which every cheat does nothing.
 */
using System;
using GameObject = UnityEngine.GameObject;

namespace TalmeRa.SurvivalCity.Unity
{
	public class NoClientCheats : IClientCheats
	{
		public void ActivateBuildingsAreInvulnerable(string[] args)
		{}

		public void CheatGrantGold(string[] args)
		{}

		public void CheatGrantResources(string[] args)
		{}

		public void CheatSkipDay(string[] args)
		{}

		/// <summary>
		/// This is the only method with behaviour: it still calls the success callback, so code
		/// waiting for the deletion carries on.
		/// </summary>
		public void DeletePlayer(System.Action success)
		{
			if (success != null)
				success();
		}

		public void DeletePlayer(string[] args)
		{}

		public void DeletePlayerAndRestartApp()
		{}

		public void LooseNight(string[] args)
		{}

		public void PlayTutorial(string[] args)
		{}

		public void SkipTutorial(string[] args)
		{}

		public void WinNight(string[] args)
		{}

		public void JumpToTutorialSavepointAndRestart(int savepoint)
		{}

		public void ReloadApp(string[] args)
		{}
	}
}
