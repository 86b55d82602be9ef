using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	/// <summary>
	/// A group event listener is generated, so subscribers are told about each night result entity.
	/// </summary>
	[Statistics]
	[GenerateGroupEventListener]
	public class NightResultComponent : IComponent
	{
		// Won or lost for this night
		public bool won;

		// Lost survivors info
		public SurvivorId[] lostSurvivorIds;
		/// <summary>
		/// Templates of the lost survivors, stored next to their ids.
		/// </summary>
		public TemplateId[] lostSurvivors;

		// Lost building info
		public BuildingId[] lostBuildingIds;
		/// <summary>
		/// Templates of the lost buildings, stored next to their ids.
		/// </summary>
		public TemplateId[] lostBuildings;

		// Info about unit types discovered this night
		public TemplateId[] discoveredUnits;
		// Info about spawned unit types in this night
		public TemplateId[] spawnedUnitTypes;

        // Earned experience for each survivor during this night
        public Dictionary<SurvivorId, float> survivorExperience;
        // Positions for each survivor at the start of the night
        public Dictionary<SurvivorId, SurvivorSpotId> survivorPositions;

		// Consumables used during this night
		public Dictionary<ConsumableClass, int> usedConsumables;

		// Earned experience during this night
		public float playerExperience;

		// Units killed during this night
		public int killedUnits;
		public float killedUnitsRatio;

		/// <summary>
		/// Primary entity index: there is one result per night, and a second result with the same
		/// nightId throws.
		/// </summary>
		[PrimaryEntityIndex]
		public NightId nightId;
	}
}
