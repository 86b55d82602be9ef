/*
 * Represents one backend cheat. It draws its name, argument editors and an Execute button, and
 * sends a CheatMessage carrying each argument's serialized value. sending and lastSend lock the
 * button while a send is pending and for one second after the success callback.
 */
using System;
using System.Linq;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class CheatFunction
	{
		public ICheatArgument[] arguments;
		public string name;
		public IClient client;

		bool sending = false;
		DateTime lastSend = DateTime.MinValue;

		public bool IsExecutable {
			get {
				return arguments != null;
			}
		}

		public void Execute()
		{
			sending = true;
			client.SendMessage(new CheatMessage(client, name, SendSuccess, arguments.Select(arg => arg.GetSerializedValue()).ToArray()));
		}

		void SendSuccess()
		{
			lastSend = DateTime.Now;
			sending = false;
		}

		public void Draw()
		{
			GUILayout.Label(name);
			foreach (var arg in arguments) {
				arg.Draw();
			}

			if (!sending) {
				if ((DateTime.Now - lastSend).TotalSeconds > 1) {
					if (GUILayout.Button("Execute")) {
						Execute();
						// The local implementation runs right after sending, without waiting for
						// the success callback; its restart flag is not used here.
						BackendCheatImplementations.ExecuteBackendCheatImplementation(this, UnityContexts.SharedInstance);
					}
				} else {
					GUI.enabled = false;
					GUILayout.Button("Execute (Sent)");
					GUI.enabled = true;
				}
			} else {
				GUI.enabled = false;
				GUILayout.Button("Execute (Sending...)");
				GUI.enabled = true;
			}
		}
	}
}
