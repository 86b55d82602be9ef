/*
 * Rewarded ads: a provider reports readiness and creates handles, and each handle raises open,
 * create, failure and close events around Show.
 */
using System;

namespace TalmeRa.SurvivalCity
{
    public interface IAdvertisement
    {
        bool RewardAdsReady { get; }

        IAdvertisementHandle CreateRewardedAd();
    }

    public interface IAdvertisementHandle
    {
        event Action Opened;
        event Action Created;
        event Action<string> Failed;
        event Action<bool> Closed;

        void Show();
    }
}
