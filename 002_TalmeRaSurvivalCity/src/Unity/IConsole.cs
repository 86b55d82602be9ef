/*
 * In-game console that prints single or multiple output lines at a Unity log level, which defaults
 * to Log. It registers named commands with a callback and aliases and removes them by name, and it
 * exposes Show, Update and an IsShown flag.
 */
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IConsole
	{
		bool IsShown
		{
			get;
		}

		void AddOutput(string output, LogType logType = LogType.Log);

		void AddOutput(string[] outputs, LogType logType = LogType.Log);

		void AddCommand(string name, string description, Action<string[]> callback, params string[] aliases);

		void RemoveCommand(string name);

		void Update();

		void Show(bool show);
	}
}
