using System;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IClientCheats
	{
		/// <summary>
		/// Most cheats take console-style string arguments.
		/// </summary>
		void ActivateBuildingsAreInvulnerable(string[] args);

		void CheatGrantGold(string[] args);

		void CheatGrantResources(string[] args);

		void CheatSkipDay(string[] args);

		/// <summary>
		/// This overload calls the success action once the player has been deleted.
		/// </summary>
		void DeletePlayer(System.Action success);

		void DeletePlayer(string[] args);

		void DeletePlayerAndRestartApp();

		void LooseNight(string[] args);

		void PlayTutorial(string[] args);

		void SkipTutorial(string[] args);

		void WinNight(string[] args);

		/// <summary>
		/// Takes a savepoint number and restarts at it instead of taking string arguments.
		/// </summary>
		void JumpToTutorialSavepointAndRestart(int savepoint);

		void ReloadApp(string[] args);
	}
}
