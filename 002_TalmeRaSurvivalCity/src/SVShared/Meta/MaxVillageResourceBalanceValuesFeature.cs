/*
 * Wraps the one system that stores the six village resource caps on a new meta-context entity
 * during initialization.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class MaxVillageResourceBalanceValuesFeature : Feature
	{
		public MaxVillageResourceBalanceValuesFeature(MetaContext metaContext, IMaxVillageResourceBalanceValuesProvider maxVillageResourceBalanceValuesProvider)
		{
			Add(
				new LoadMaxVillageResourceBalanceValuesInitializeSystem(metaContext, maxVillageResourceBalanceValuesProvider)
			);
		}
	}
}
