/*
 * No-op IConsole: every call is ignored, and IsShown is always false, so callers can use it
 * wherever the console is turned off.
 */
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class EmptyConsole : IConsole
	{
		public bool IsShown { get { return false; } }

		public void AddCommand(string name, string description, Action<string[]> callback, params string[] aliases)
		{ }

		public void AddOutput(string output, LogType logType = LogType.Log)
		{ }

		public void AddOutput(string[] outputs, LogType logType = LogType.Log)
		{ }

		public void RemoveCommand(string name)
		{ }

		public void Update()
		{ }

		public void Show(bool show)
		{ }
	}
}
