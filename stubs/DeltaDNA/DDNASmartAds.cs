// Stand-in for the DeltaDNA ads SDK (DeltaDNAAds DDNASmartAds, InterstitialAd, RewardedAd): written
// from the game's callers; an ad is never filled, so Create returns none and no rewarded ad is
// available.
using System;

namespace DeltaDNAAds
{
    /// <summary>
    /// The ads SDK, with no ad network behind it: registering for rewarded ads fails and no
    /// rewarded ad is ever available.
    /// </summary>
    public class DDNASmartAds
    {
        public event Action OnDidRegisterForRewardedAds;
        public event Action<string> OnDidFailToRegisterForRewardedAds;

        /// <summary>
        /// There is no ad network behind the stand-in, so registering for rewarded ads fails.
        /// </summary>
        public void RegisterForAds()
        {
            OnDidFailToRegisterForRewardedAds?.Invoke("No ad network in this build.");
        }

        public bool IsRewardedAdAvailable()
        {
            return false;
        }
    }

    /// <summary>
    /// A full-screen ad; none is ever filled.
    /// </summary>
    public class InterstitialAd
    {
        public event Action OnInterstitialAdOpened;
        public event Action<string> OnInterstitialAdFailedToOpen;
        public event Action OnInterstitialAdClosed;

        InterstitialAd()
        {
        }

        /// <summary>
        /// Returns null: no ad is filled.
        /// </summary>
        public static InterstitialAd Create()
        {
            return null;
        }

        public void Show()
        {
            OnInterstitialAdFailedToOpen?.Invoke("No ad filled.");
        }
    }

    /// <summary>
    /// An ad that rewards the player when watched; none is ever filled.
    /// </summary>
    public class RewardedAd
    {
        public event Action OnRewardedAdOpened;
        public event Action<string> OnRewardedAdFailedToOpen;
        public event Action<bool> OnRewardedAdClosed;

        RewardedAd()
        {
        }

        /// <summary>
        /// Returns null: no ad is filled.
        /// </summary>
        public static RewardedAd Create()
        {
            return null;
        }

        public void Show()
        {
            OnRewardedAdFailedToOpen?.Invoke("No ad filled.");
        }
    }
}
