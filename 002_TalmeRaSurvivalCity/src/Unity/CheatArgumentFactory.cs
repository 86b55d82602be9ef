/*
 * Turns one backend argument descriptor into a drawable cheat argument. It picks the argument
 * class from the descriptor's type part and seeds defaults from the current core and meta
 * contexts.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public class CheatArgumentFactory
	{
		public CheatArgumentFactory()
		{}

		public ICheatArgument Parse(string arg)
		{
			// Descriptors have the form name_Type; for example, "target_Day" gives a DayArgument
			// named "target". With no underscore, split[1] throws, and CheatCollectionFactory then
			// logs and drops the whole function.
			var split = arg.Split('_');
			var coreContext = UnityContexts.SharedInstance.Contexts.core;
			var metaContext = UnityContexts.SharedInstance.Contexts.meta;

			switch (split[1]) {
				case "VillageId":
					return new VillageIdArgument() {
						name = split[0],
						value = coreContext.hasVillage ? coreContext.village.villageId : VillageId.Empty,
					};
				case "DayPhase":
					// The int is both a position in the enum's list and, through Enum.Parse, its
					// numeric value.
					return new EnumArgument<DayPhaseType>() {
						name = split[0],
						value = 1
					};
				case "MetaSurvivorTemplateId":
					return new MetaSurvivorTemplateIdArgument() {
						name = split[0]
					};
				case "ActiveSurvivorId":
					return new ActiveSurvivorIdArgument() {
						name = split[0]
					};
				case "MetaWeaponTemplateId":
					return new MetaWeaponTemplateIdArgument() {
						name = split[0]
					};
				case "Day":
					return new DayArgument() {
						name = split[0],
						value = 5,
					};
				case "Number":
					return new NumberArgument() {
						name = split[0],
						value = 0,
					};
				case "MapId":
					// Follows village id to village entity, then villageOfMap entity id, then map
					// entity, then mapId. Any missing link leaves MapId.Empty.
					var mapId = MapId.Empty;
					if (coreContext.hasVillage) {
						var village = metaContext.GetEntityWithVillageId(coreContext.village.villageId);
						if (village != null && village.hasVillageOfMap) {
							var mapEntityId = village.villageOfMap.mapEntityId;
							var map = metaContext.GetEntityWithId(mapEntityId);
							if (map != null && map.hasMapId) {
								mapId = map.mapId.mapId;
							}
						}
					}
					return new MapIdArgument() {
						name = split[0],
						value = mapId
					};
				case "Loots":
					return new MetaLootTemplateIdArgument() {
						name = split[0]
					};
			}
			// Unknown type parts yield null, which CheatFunctionFactory filters out.
			return null;
		}
	}
}
