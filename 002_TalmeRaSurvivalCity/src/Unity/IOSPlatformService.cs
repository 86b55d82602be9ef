/*
 * Returns the IOSPlatform component attached to the given GameObject, or null when there is none.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class IOSPlatformService : IIOSPlatformService
	{
		private readonly GameObject gameObject;

		public IOSPlatformService(GameObject gameObject)
		{
			this.gameObject = gameObject;
		}

		IIOSPlatform IIOSPlatformService.GetPlatform()
		{
			return gameObject.GetComponent<IOSPlatform>();
		}
	}
}
