/*
 * Derives build and repair durations, and building or ruin costs, from per-template balance values
 * in the meta context. Each lookup finds the balance entity by template, reads a base value, and
 * scales it by a factor from the survivor's build speed or build resource efficiency. The
 * WithoutSurvivor variants return the base cost unscaled. Building ids come from one counter on
 * the core context: GetNextUniqueBuildingId reads it, and RequestUniqueBuildingId reads it and
 * advances it.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared {
	
	public class BuildingPurchaseServices : IBuildCostService, IBuildTimeService, IBuildingIndexService {		
		public BuildingPurchaseServices() {

		}

		public int GetBuildTimeForBuildingAndSurvivor(MetaContext meta, TemplateId buildingTemplateId, CoreEntity survivorEntity) {
			MetaEntity metaEntity = meta.GetEntityWithBuildingBalanceValues(buildingTemplateId);
			int duration = metaEntity.buildingBalanceValues.value.meta.buildDurationSeconds;
			return CalculateTime(survivorEntity, duration);
		}

		/// <summary>
		/// Repair time reads the repairable component's duration but applies the same build-speed
		/// factor as building.
		/// </summary>
		public int GetRepairTimeForBuildingAndSurvivor(MetaContext metaContext, TemplateId buildingTemplateId, CoreEntity survivorEntity) {
			MetaEntity metaEntity = metaContext.GetEntityWithBuildingBalanceValues(buildingTemplateId);
			int duration = metaEntity.repairable.value.repairDurationSeconds;
			return CalculateTime(survivorEntity, duration);
		}

		/// <summary>
		/// The factor is 1 minus build speed, clamped into 0..1, so speed 0 keeps the full duration
		/// and speed 1 or more makes it zero. Example: 120 s at speed 0.25 gives 120 × 0.75 = 90 s;
		/// speed -0.5 gives 1.5, clamped to 1, so 120 s. Convert.ToInt32 rounds to the nearest
		/// whole number rather than truncating.
		/// </summary>
		int CalculateTime(CoreEntity survivorEntity, int duration) {
			float buildSpeed = survivorEntity.buildSpeed.value;
			float t = 1 - buildSpeed;
			t = MathF.Clamp01(t);
			int time = Convert.ToInt32(duration * t);
			return time;
		}

		/// <summary>
		/// The same clamped factor is built from resource efficiency: efficiency 0.2 pays 80% of
		/// the base cost, and efficiency 1 or above pays nothing.
		/// </summary>
		public Costs GetCostsForBuildingAndSurvivor(MetaContext metaContext, TemplateId buildingTemplateId, CoreEntity survivorEntity) {
			MetaEntity metaEntity = metaContext.GetEntityWithBuildingBalanceValues(buildingTemplateId);
			BuildingBalanceValues balanceValues = metaEntity.buildingBalanceValues.value;
			
			float buildResourceEfficiency = survivorEntity.buildResourceEfficiency.value;
			
			float t = 1 - buildResourceEfficiency;
			t = MathF.Clamp01(t);
			Costs costs = balanceValues.meta.cost;
			Costs actualCosts = costs * t;
			return actualCosts;
		}

		/// <summary>
		/// Ruins read repairCosts from the repairable component of the same balance entity and
		/// apply the same efficiency factor.
		/// </summary>
		public Costs GetCostsForRuinAndSurvivor(MetaContext metaContext, TemplateId buildingTemplateId, CoreEntity survivorEntity) {
			MetaEntity metaEntity = metaContext.GetEntityWithBuildingBalanceValues(buildingTemplateId);
			Repairable repairable = metaEntity.repairable.value;
			
			float buildResourceEfficiency = survivorEntity.buildResourceEfficiency.value;
			
			float t = 1 - buildResourceEfficiency;
			t = MathF.Clamp01(t);
			Costs costs = repairable.repairCosts;
			Costs actualCosts = costs * t;
			return actualCosts;
		}
		
		
		public Costs GetCostsForRuinWithoutSurvivor(MetaContext metaContext, TemplateId buildingTemplateId) {
			MetaEntity metaEntity = metaContext.GetEntityWithBuildingBalanceValues(buildingTemplateId);
			Repairable repairable = metaEntity.repairable.value;
			Costs actualCosts = repairable.repairCosts;
			return actualCosts;
		}
		
		
		public Costs GetCostsForBuildingWithoutSurvivor(MetaContext metaContext, TemplateId buildingTemplateId) {
			MetaEntity metaEntity = metaContext.GetEntityWithBuildingBalanceValues(buildingTemplateId);
			BuildingBalanceValues balanceValues = metaEntity.buildingBalanceValues.value;
			return balanceValues.meta.cost;
		}
		
		/// <summary>
		/// Returns the current counter as the id and stores counter + 1, so each call yields a new
		/// value. Example: counter 7 returns id 7 and leaves 8.
		/// </summary>
		public BuildingId RequestUniqueBuildingId(CoreContext core) {
			var buildingIndex = core.buildingIndex.value;
			var id = new BuildingId(buildingIndex);
			buildingIndex++;
			core.ReplaceBuildingIndex(buildingIndex);
			return id;
		}
		
		/// <summary>
		/// Peeks at the id that RequestUniqueBuildingId would hand out next, without advancing the
		/// counter; two peeks in a row return the same id.
		/// </summary>
		public BuildingId GetNextUniqueBuildingId(CoreContext core) {
			var buildingIndex = core.buildingIndex.value;
			var id = new BuildingId(buildingIndex);
			return id;
		}
	}
}
