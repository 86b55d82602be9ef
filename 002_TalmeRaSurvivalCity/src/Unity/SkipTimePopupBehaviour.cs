/*
 * Skip-time pop-up that shows the time to skip and its costs, and skips either by paying or by
 * watching a rewarded ad. Both ways work out the current game time as the seconds since the day's
 * UTC start, capped at GameTime.MaxSeconds, and send a command. Any path that ends the pop-up
 * removes the skip-time action from the UI context.
 */
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using System.Linq;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SkipTimePopupBehaviour : UIListenerBaseBehaviour, ITimeSkipInfoUniqueStateListener
	{
		private readonly IUtcTimeService utcTimeService = new UtcTimeService();

		public BoolViews adsAreReadyViews;
		public GameTimeViews SkipTimeAmountViews;
		public CostsViews SkipTimeCostsViews;
		public BoolViews CanAffordCostsViews;
		public TriggerViews cancelViews;

		/// <summary>
		/// Lets the first costs update reach the view even when equal to the value there; reset on
		/// each BeforeInitialize.
		/// </summary>
		private bool setSkipTimeViewAlsoWithSameCosts;

		/// <summary>
		/// Time.time after which Update sets the ad view again.
		/// </summary>
		private float nextTimeCheckForAdsReady;
		private const float deltaSecondsForCheckingAdsReady = 5f;

		protected override void BeforeInitialize()
		{
			SkipTimeAmountViews.Clear();
			setSkipTimeViewAlsoWithSameCosts = true;
			SkipTimeCostsViews.Clear();
			CanAffordCostsViews.Clear();
			adsAreReadyViews.Clear();
		}

		protected override void Initialize(UIEntity listener)
		{
			listener.AddTimeSkipInfoUniqueStateListener(this);
		}

		private void Update()
		{
			// Runs at most once per five seconds and only while an advertisement service exists.
			if (Singletons.Advertisement != null && Time.time >= nextTimeCheckForAdsReady)
			{
				nextTimeCheckForAdsReady = Time.time + deltaSecondsForCheckingAdsReady;
				adsAreReadyViews.Value = true;
			}
		}

		/// <summary>
		/// Affordability is checked against the costs currently shown, not recomputed.
		/// </summary>
		public void Skip()
		{
			if (Singletons.CurrenciesAndResourcesService.CanAfford(SkipTimeCostsViews.Value))
			{
				SkipTime();
			}
			else
			{
				Cancel();
			}
		}

		/// <summary>
		/// A completed ad skips, a closed-early or failed ad cancels; without a ready rewarded ad
		/// the skip by ad runs directly.
		/// </summary>
		public void WatchAd()
		{
			if (Singletons.Advertisement.RewardAdsReady)
			{
				IAdvertisementHandle advertisementHandle = Singletons.Advertisement.CreateRewardedAd();
				advertisementHandle.Closed += (bool watchedEnough) =>
				{
					if (watchedEnough)
					{
						WatchedAd();
					}
					else
					{
						Cancel();
					}
				};
				advertisementHandle.Failed += (string failedMessage) =>
				{
					Cancel();
				};
				advertisementHandle.Show();
			}
			else
			{
				WatchedAd();
			}
		}

		private void WatchedAd()
		{
			UnityContexts unityContexts = UnityContexts.SharedInstance;
			CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;
			var utcTimeInSeconds = utcTimeService.NowInSeconds;
			// Example: day start at 1000 UTC seconds and now at 1600 gives 600 seconds into the
			// current day, unless that exceeds MaxSeconds.
			GameTime newGameTime = new GameTime(coreContext.date.day, (int)Math.Min(utcTimeInSeconds - coreContext.date.startUtcSeconds, GameTime.MaxSeconds));

			unityContexts.Contexts.command.CreateEntity().AddSkipTimeByAdCommand(newGameTime);

			if (unityContexts.UI.hasSkipTimeAction)
			{
				unityContexts.UI.RemoveSkipTimeAction();
			}
		}

		/// <summary>
		/// Needs a skip-time action present, since its target time is read and the action removed
		/// without checks.
		/// </summary>
		private void SkipTime()
		{
			GameTime gameTime = UnityContexts.SharedInstance.UI.skipTimeAction.targetGameTime;
			var utcTimeInSeconds = utcTimeService.NowInSeconds;
			CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;
			GameTime newGameTime = new GameTime(coreContext.date.day, (int)Math.Min(utcTimeInSeconds - coreContext.date.startUtcSeconds, GameTime.MaxSeconds));

			UnityContexts unityContexts = UnityContexts.SharedInstance;
			// Passes the current time and the seconds left to the target, the difference of the
			// two TotalSeconds values.
			unityContexts.Contexts.command.CreateEntity().AddSkipTimeCommand(newGameTime, gameTime.TotalSeconds - newGameTime.TotalSeconds);
			unityContexts.UI.RemoveSkipTimeAction();
		}

		public void Cancel()
		{
			UnityContexts unityContexts = UnityContexts.SharedInstance;

			if (unityContexts.UI.hasSkipTimeAction)
			{
				unityContexts.UI.RemoveSkipTimeAction();
			}

			cancelViews.Trigger();
		}

		/// <summary>
		/// Duration is always refreshed; costs are pushed only when they differ, except the first
		/// time after initialization. Affordability is recomputed on every call.
		/// </summary>
		public void TimeSkipInfoChanged(long newSeconds, Costs newCosts)
		{
			SkipTimeAmountViews.Value = new GameTime((int)newSeconds);
			if (newCosts == SkipTimeCostsViews.Value)
			{
				if(setSkipTimeViewAlsoWithSameCosts)
				{
					SkipTimeCostsViews.Value = newCosts;
					setSkipTimeViewAlsoWithSameCosts = false;
				}
			}
			else
			{
				SkipTimeCostsViews.Value = newCosts;
			}
			CanAffordCostsViews.Value = Singletons.CurrenciesAndResourcesService.CanAfford(SkipTimeCostsViews.Value);
		}

		public void TimeSkipInfoRemoved()
		{
		}
	}
}
