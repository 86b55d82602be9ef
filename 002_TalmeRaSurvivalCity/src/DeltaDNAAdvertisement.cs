/*
 * Wraps the DeltaDNA smart-ads SDK behind IAdvertisement. The constructor registers with the
 * shared DDNASmartAds instance and records when rewarded-ad registration succeeds. Each Create
 * call asks the SDK for a new ad and wraps it in an AdvertisementHandle. The handle forwards the
 * SDK ad's open, fail and close callbacks to its own events, and turns a missing ad into a Failed
 * event when Show is called. RewardAdsReady combines the registration flag with the SDK's current
 * availability.
 */
using DeltaDNA;
using DeltaDNAAds;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public class DeltaDNAAdvertisement : IAdvertisement
    {
        /// <summary>
        /// One handle wraps one ad, and the constructor overload depends on whether that ad is
        /// interstitial or rewarded. canShow records whether the SDK returned an ad at all.
        /// </summary>
        public class AdvertisementHandle : IAdvertisementHandle
        {
            private readonly bool canShow;
            private readonly Action show;

            private const string failedToCreateMessage =
                "Either Ad hasn't loaded, the number of ads for this session has been exceeded, or it's too soon since the last ad was shown.";

            public event Action Opened;
            public event Action Created;
            public event Action<string> Failed;
            public event Action<bool> Closed;

            /// <summary>
            /// Without an ad, Show does not throw. It reports failedToCreateMessage through Failed,
            /// or does nothing when nobody listens.
            /// </summary>
            public void Show()
            {
                if ( canShow && show != null )
                {
                    show();
                }
                else
                {
                    if ( Failed != null )
                    {
                        Failed( failedToCreateMessage );
                    }
                }
            }

            public AdvertisementHandle(InterstitialAd interstitialAd)
            {
                canShow = interstitialAd != null;

                if ( canShow )
                {
                    show = interstitialAd.Show;
                    // The lambdas read the event fields when the SDK fires, not at construction,
                    // so handlers attached after the constructor still receive the callbacks.
                    interstitialAd.OnInterstitialAdOpened += () =>
                    {
                        if ( Opened != null )
                        {
                            Opened();
                        }
                    };
                    interstitialAd.OnInterstitialAdFailedToOpen += (arg) =>
                    {
                        if ( Failed != null )
                        {
                            Failed( arg );
                        }
                    };
                    // Interstitial close callbacks carry no result, so Closed is always raised
                    // with true here.
                    interstitialAd.OnInterstitialAdClosed += () =>
                    {
                        if ( Closed != null )
                        {
                            Closed( true );
                        }
                    };

                    if ( Created != null )
                    {
                        Created();
                    }
                }
            }

            public AdvertisementHandle(RewardedAd rewardAd)
            {
                canShow = rewardAd != null;

                if ( canShow )
                {
                    show = rewardAd.Show;
                    rewardAd.OnRewardedAdOpened += () =>
                    {
                        if ( Opened != null )
                        {
                            Opened();
                        }
                    };
                    rewardAd.OnRewardedAdFailedToOpen += (arg) =>
                    {
                        if ( Failed != null )
                        {
                            Failed( arg );
                        }
                    };
                    // Rewarded ads pass the SDK's own bool through to Closed unchanged.
                    rewardAd.OnRewardedAdClosed += (arg) =>
                    {
                        if ( Closed != null )
                        {
                            Closed( arg );
                        }
                    };
                }
            }
        }

        private readonly DDNASmartAds instance;

        private bool registeredForRewardedAds = false;

        /// <summary>
        /// This stays false until OnDidRegisterForRewardedAds has run, even if the SDK reports an
        /// ad available, and it is false when there is no SDK instance.
        /// </summary>
        public bool RewardAdsReady
        {
            get
            {
                if ( instance != null)
                {
                    return registeredForRewardedAds && instance.IsRewardedAdAvailable();
                }

                return false;
            }
        }

        /// <summary>
        /// Handlers are attached before RegisterForAds so that a registration result reported
        /// during that call is not missed. A failed registration only logs and leaves the flag
        /// false.
        /// </summary>
        public DeltaDNAAdvertisement()
        {
            instance = Singleton<DDNASmartAds>.Instance;
            instance.OnDidRegisterForRewardedAds += OnDidRegisterForRewardedAds;
            instance.OnDidFailToRegisterForRewardedAds += OnDidFailToRegisterForRewardedAds;
            instance.RegisterForAds();
        }

        /// <summary>
        /// Detaches both registration handlers from the shared instance when this object is
        /// finalized.
        /// </summary>
        ~DeltaDNAAdvertisement()
        {
            instance.OnDidRegisterForRewardedAds -= OnDidRegisterForRewardedAds;
            instance.OnDidFailToRegisterForRewardedAds -= OnDidFailToRegisterForRewardedAds;
        }

        private void OnDidRegisterForRewardedAds()
        {
            registeredForRewardedAds = true;
        }

        private void OnDidFailToRegisterForRewardedAds(string error)
        {
            Debug.Log( "Failed to RegisterForRewardedAds in DeltaDNAAdvertisement with error: " + error );
        }

        public IAdvertisementHandle CreateInterstitialAd()
        {
            var interstitialAd = InterstitialAd.Create();
            return new AdvertisementHandle( interstitialAd );
        }

        public IAdvertisementHandle CreateRewardedAd()
        {
            var rewardAd = RewardedAd.Create();
            return new AdvertisementHandle( rewardAd );
        }
    }
}
