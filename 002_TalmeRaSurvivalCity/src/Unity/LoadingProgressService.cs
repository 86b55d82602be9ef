/*
 * Exposes LoadingProgressHelper's get-or-create of the UI context's single loading-process entity
 * through the ILoadingProgressService interface.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class LoadingProgressService : ILoadingProgressService
	{
		public LoadingProgressService()
		{
		}

		public UIEntity GetOrCreateLoadingProcess(UIContext uiContext)
		{
			return LoadingProgressHelper.GetOrCreateLoadingProcess(uiContext);
		}
	}
}
