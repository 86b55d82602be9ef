/*
 * Client cheat commands, most of them taking console-style string arguments. They grant gold or
 * resources, skip a day, win or lose a night, play or skip the tutorial, make buildings
 * invulnerable, delete the player, jump to a tutorial savepoint, and reload or restart the app.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IClientCheats
	{
		void ActivateBuildingsAreInvulnerable(params string[] args);

		void CheatGrantGold(params string[] args);

		void CheatGrantResources(params string[] args);

		void CheatSkipDay(params string[] args);

		/// <summary>
		/// This overload takes a success callback instead of string arguments.
		/// </summary>
		void DeletePlayer(System.Action success);

		void DeletePlayer(string[] args);

		void DeletePlayerAndRestartApp();

		void LooseNight(params string[] args);

		void PlayTutorial(params string[] args);

		void SkipTutorial(params string[] args);

		void WinNight(params string[] args);

		void JumpToTutorialSavepointAndRestart(int savepoint);

		void ReloadApp(string[] args);
	}
}
