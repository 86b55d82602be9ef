/*
 * Holds the parsed cheat functions and draws each executable one on its own row, spaced 10 pixels
 * apart. Functions with null arguments are skipped.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class CheatCollection
	{
		public CheatFunction[] functions;

		public void Draw()
		{
			foreach (var function in functions) {
				if (!function.IsExecutable) {
					continue;
				}
				GUILayout.Space(10);
				GUILayout.BeginHorizontal();
				function.Draw();
				GUILayout.EndHorizontal();
			}
		}
	}
}
