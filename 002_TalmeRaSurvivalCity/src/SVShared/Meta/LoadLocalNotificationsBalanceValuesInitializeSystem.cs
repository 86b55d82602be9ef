/*
 * Creates one meta-context entity per local notification, sets a flag on it that matches its
 * trigger type, and marks the context once the notifications are loaded.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadLocalNotificationsBalanceValuesInitializeSystem : IInitializeSystem
	{
		MetaContext context;
		ILocalNotificationsBalanceValuesProvider localNotificationsBalanceValuesProvider;

		public LoadLocalNotificationsBalanceValuesInitializeSystem(
			MetaContext metaContext,
			ILocalNotificationsBalanceValuesProvider localNotificationsBalanceValuesProvider)
		{
			context = metaContext;
			this.localNotificationsBalanceValuesProvider = localNotificationsBalanceValuesProvider;
		}

		public void Initialize()
		{
			foreach (var localNotificationTrigger in this.localNotificationsBalanceValuesProvider.LocalNotificationsBalanceValues.notifications)
			{
				var localNotification = this.context.CreateEntity();

				// Each entity keeps the notification key and its balance values; the flag set
				// below lets other systems find notifications by trigger without reading the
				// values.
				localNotification.AddLocalNotificationBalanceValues(localNotificationTrigger.Key, localNotificationTrigger.Value.balanceValues);

				// A trigger type with no case here gets no trigger flag, so that notification is
				// stored but carries none of these five markers.
				switch (localNotificationTrigger.Value.balanceValues.trigger.type)
				{
					case LocalNotificationTriggerType.MissionStart:
						localNotification.isLocalNotificationTriggerMissionStart = true;
						break;
					case LocalNotificationTriggerType.ConstructionStart:
						localNotification.isLocalNotificationTriggerConstructionStart = true;
						break;
					case LocalNotificationTriggerType.UpgradeBuildingStart:
						localNotification.isLocalNotificationTriggerUpgradeBuildingStart = true;
						break;
					case LocalNotificationTriggerType.AppStart:
						localNotification.isLocalNotificationTriggerAppStart = true;
						break;
					case LocalNotificationTriggerType.DayStart:
						localNotification.isLocalNotificationTriggerDayStart = true;
						break;
				}

				// The context flag is set inside the loop, so it is only set when at least one
				// notification exists; with an empty collection it stays unset.
				context.isLocalNotificationsBalanceValuesLoaded = true;
			}
		}
	}
}
