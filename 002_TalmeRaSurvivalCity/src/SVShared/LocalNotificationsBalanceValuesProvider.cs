/*
 * Holds the local-notifications section of the balance data in a readonly field set once by the
 * constructor and returns it unchanged. BalanceValuesProvider builds it from
 * balanceValues.localNotifications.
 */
using System;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared
{
	[Serializable]
	public class LocalNotificationsBalanceValuesProvider : ILocalNotificationsBalanceValuesProvider
	{
		private readonly LocalNotificationsBalanceValues localNotificationsBalanceValues;

		public LocalNotificationsBalanceValuesProvider(LocalNotificationsBalanceValues localNotificationsBalanceValues)
		{
			this.localNotificationsBalanceValues = localNotificationsBalanceValues;
		}

		public LocalNotificationsBalanceValues LocalNotificationsBalanceValues => localNotificationsBalanceValues;
	}
}
