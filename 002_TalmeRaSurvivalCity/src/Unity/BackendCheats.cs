/*
 * Draws the backend cheat panel with immediate-mode GUI. It asks the server for the cheat list on
 * the first Draw and parses the reply into a CheatCollection inside the response callback.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class BackendCheats : IBackendCheats
	{
		CheatCollection cheatCollection = null;
		readonly IClient client;
		bool requestedCheats = false;

		public BackendCheats(IClient client)
		{
			this.client = client;
		}

		void RequestCheats()
		{
			client.SendMessage(new RequestCheatsMessage(client, RequestCheatsSuccess));
		}

		void RequestCheatsSuccess(Dictionary<string, string[]> cheats)
		{
			cheatCollection = new CheatCollectionFactory().Parse(client, cheats);
		}

		public void Draw()
		{
			GUILayout.BeginVertical();
			if (cheatCollection != null) {
				cheatCollection.Draw();
			} else if (!requestedCheats) {
				RequestCheats();
				requestedCheats = true;
			} else {
				GUILayout.Label("Wait for backend cheats request repsponse...");
			}
			GUILayout.EndVertical();
		}
	}
}
