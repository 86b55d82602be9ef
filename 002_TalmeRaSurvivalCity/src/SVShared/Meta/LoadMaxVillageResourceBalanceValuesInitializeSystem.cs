/*
 * Reads the max village resource values from the provider and stores the six resource caps on one
 * new meta-context entity.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadMaxVillageResourceBalanceValuesInitializeSystem : IInitializeSystem
	{
		readonly MetaContext context;
		readonly IMaxVillageResourceBalanceValuesProvider maxVillageResourceBalanceValuesProvider;

		public LoadMaxVillageResourceBalanceValuesInitializeSystem(
			MetaContext metaContext,
			IMaxVillageResourceBalanceValuesProvider maxVillageResourceBalanceValuesProvider)
		{
			context = metaContext;
			this.maxVillageResourceBalanceValuesProvider = maxVillageResourceBalanceValuesProvider;
		}

		public void Initialize()
		{
			var resourceConfig = this.maxVillageResourceBalanceValuesProvider.MaxVillageResourcesBalanceValues.maxVillageResources;

			// The caps are passed in setter order: ammo, food, metal, stone, wire, wood; swapping
			// two arguments of the same type would still compile but store the wrong cap.
			this.context
				.CreateEntity()
				.AddMaxVillageResourceBalanceValues(
					resourceConfig.ammo,
					resourceConfig.food,
					resourceConfig.metal,
					resourceConfig.stone,
					resourceConfig.wire,
					resourceConfig.wood);
		}
	}
}
