/*
 * Bridges Game Center sign-in results to one pending callback. A request stores the callback, and
 * OnGameCenterAuth parses the received message into GameCenterRequestData and passes it on.
 */
using System;
using GameSparks;
using GameSparks.Api;
using GameSparks.Core;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace TalmeRa.SurvivalCity.Unity
{
	public class IOSPlatform : SurvivalCityPlatform, IIOSPlatform
	{
		private Action<GameCenterRequestData> gameGenterConnectResponseCallback;

		public void IOSGameGenterConnectRequest(Action<GameCenterRequestData> callback)
		{
			gameGenterConnectResponseCallback = callback;
		}

		protected void OnGameCenterAuth(string message)
		{
			var results = new GameCenterRequestData();
			try
			{
				// An empty message leaves every field at its default.
				if (message.Length > 0)
				{
					GSRequestData gsMsg = new GSRequestData(message);

					Debug.Log("Game Center authentication data received.");

					results.PublicKeyUrl = gsMsg.GetString("publicKeyUrl");
					results.Timestamp = (long)gsMsg.GetLong("timestamp");
					results.Signature = gsMsg.GetString("signature");
					results.Salt = gsMsg.GetString("salt");
					results.DisplayName = gsMsg.GetString("displayName");
					results.UserId = Social.localUser.id;
				}
			}
			catch
			{
			}

			// The callback is cleared after it runs, so each request is answered at most once. A
			// result that arrives with no pending callback is dropped.
			if (gameGenterConnectResponseCallback != null)
			{
				gameGenterConnectResponseCallback(results);
				gameGenterConnectResponseCallback = null;
			}
		}
	}
}
