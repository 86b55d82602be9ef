/*
 * Wraps the one system that tags building entities as decoration shop items, so building values
 * must already be loaded.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class DecorationShopBalanceValuesFeature : Feature
	{
		public DecorationShopBalanceValuesFeature(MetaContext metaContext, IDecorationShopBalanceValuesProvider decorationShopBalanceValuesProvider)
		{
			Add(
				new LoadDecorationShopBalanceValuesInitializeSystem(metaContext, decorationShopBalanceValuesProvider));
		}
	}
}
