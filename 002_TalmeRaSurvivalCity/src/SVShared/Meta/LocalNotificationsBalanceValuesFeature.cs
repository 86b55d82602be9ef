/*
 * Wraps the one system that loads local notifications and their trigger flags into the meta
 * context when this feature initializes.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LocalNotificationsBalanceValuesFeature : Feature
	{
		public LocalNotificationsBalanceValuesFeature(MetaContext metaContext, ILocalNotificationsBalanceValuesProvider localNotificationsBalanceValuesProvider)
		{
			Add(
				new LoadLocalNotificationsBalanceValuesInitializeSystem(metaContext, localNotificationsBalanceValuesProvider)
			);
		}
	}
}
