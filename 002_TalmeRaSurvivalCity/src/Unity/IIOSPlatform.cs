/*
 * A platform call that hands its GameCenterRequestData to a callback instead of returning it.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IIOSPlatform
	{
        void IOSGameGenterConnectRequest(Action<GameCenterRequestData> callback);
	}
}
