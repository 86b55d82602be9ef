/*
 * Holds global service instances as static auto-properties that any code can read and that setup
 * code assigns. Nothing here creates or checks them, so each property stays null until it is
 * assigned, and a read before that gives null.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public static class Singletons 
	{
        /// <summary>
        /// Every setter is public, so any code can replace a service at run time, and every later
        /// reader sees the new instance.
        /// </summary>
        public static SVShared.IUtcTimeService UtcTimeService
        {
            get;
            set;
        }

        public static IClientCheats Cheats
        {
            get;
            set;
        }

        public static IBackendCheats BackendCheats
        {
            get;
            set;
        }

        public static ISession Session
        {
            get;
            set;
        }

        public static SVShared.Core.ITickTimeConverter TickTimeConverter
        {
            get;
            set;
        }

        public static IAdvertisement Advertisement
        {
            get;
            set;
        }

        /// <summary>
        /// Executor and BundleManager hold types from the Loxodon Framework bundles module rather
        /// than this game's own interfaces.
        /// </summary>
        public static Loxodon.Framework.Bundles.ITaskExecutor Executor
        {
            get;
            set;
        }

        public static Loxodon.Framework.Bundles.IBundleManager BundleManager
        {
            get;
            set;
        }

        public static IAssetLoaderService AssetLoaderService
        {
            get;
            set;
        }

        public static IBundleLoaderService BundleLoaderService
        {
            get;
            set;
        }

        public static SVShared.ICurrenciesAndResourcesService CurrenciesAndResourcesService
        {
            get;
            set;
        }

        public static IPlayMakerService PlayMakerService
        {
            get;
            set;
        }
        public static IMissionService MissionSuccessChanceService
        {
            get;
            set;
        }
        public static IIdPool<UnityEngine.GameObject> Pool
        {
            get;
            set;
        }
        public static IAsyncIdPool<UnityEngine.GameObject> AsyncPool
        {
            get;
            set;
        }
        /// <summary>
        /// Holds a data object rather than a service. Assigning a new one replaces it for every
        /// reader at once.
        /// </summary>
        public static SVShared.BalanceValues BalanceValues
        {
            get;
            set;
        }

        public static SVShared.Core.ICalculateDamageService CalculateDamageService
        {
            get;
            set;
        }
        public static ITimeManager TimeManager
        {
            get;
            set;
        }

        public static SVShared.IIAPHandler IAPHandler
        {
            get;
            set;
        }

        public static IFSMUpdateEventHandler FSMUpdateEventHandler
        {
            get;
            set;
        }

        public static ITracking Tracking
        {
            get;
            set;
        }

        public static IConsole Console
        {
            get;
            set;
        }

        public static IDebugGUI DebugGUI
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as the interface, so settings reads made through here go to whatever
        /// implementation setup assigns, such as PlayerSettingsService.
        /// </summary>
        public static IPlayerSettingsService PlayerSettingsService
        {
            get;
            set;
        }

        public static IAnalytics Analytics
        {
            get;
            set;
        }

        /// <summary>
        /// Same interface type as SocialConnectService, but the two are separate slots and can hold
        /// different instances.
        /// </summary>
        public static ISocialConnectService FacebookService
        {
            get;
            set;
        }

        public static ISocialConnectService SocialConnectService
        {
            get;
            set;
        }

        public static ILocalizationService LocalizationService
        {
            get;
            set;
        }
    }
}
