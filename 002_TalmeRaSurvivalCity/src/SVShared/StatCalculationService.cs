/*
 * Computes a stat value from the modifier entities aimed at an entity, grouped by
 * StatModifierType, skipping any marked destroyed. A live Set modifier overrides all others, the
 * one with the highest priorityIndex winning; otherwise sums, a product and an average are
 * combined by a fixed formula. The build helpers scale costs and durations by a survivor's stats,
 * so a stat of 0.25 takes 25% off.
 */
using System.Linq;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class StatCalculationService : IStatCalculationService
    {
        public StatCalculationService() : base() { }

        public float Calculate(CoreContext coreContext, float baseValue, CoreEntityId coreEntityId)
        {
            // result holds the Set value only when one was found; otherwise it is replaced by the
            // formula below.
            var lastSetAvailable = LastSet(coreContext, coreEntityId, out var result);

            if(!lastSetAvailable)
            {
                // ((baseValue + SumBaseAdd) * SumBaseMultiply * ProductStackMultiply + SumAdd) * SumResultMultiplyAverage
                var sumBaseAdd = SumBaseAdd(coreContext, coreEntityId);
                var sumBaseMultiply = SumBaseMultiply(coreContext, coreEntityId);
                var productStackMultiply = ProductStackMultiply(coreContext, coreEntityId);
                var sumAdd = SumAdd(coreContext, coreEntityId);
                var sumResultMultiplyAverage = SumResultMultiplyAverage(coreContext, coreEntityId);

                // Example: base 10, BaseAdd 2 and 3, BaseMultiply 1.5, StackMultiply 2 and 1.1,
                // Add 4, ResultMultiply 1 and 0.5 give ((10 + 5) * 1.5 * 2.2 + 4) * 0.75 = 53.5 *
                // 0.75 = 40.125.
                result = ((baseValue + sumBaseAdd) * sumBaseMultiply * productStackMultiply + sumAdd) * sumResultMultiplyAverage;
            }

            return result;
        }

        private bool LastSet(CoreContext coreContext, CoreEntityId coreEntityId, out float value)
        {
            var statModifierEntities = coreContext.GetEntitiesWithStatModifier(coreEntityId, StatModifierType.Set);

            if(statModifierEntities.Count == 0)
            {
                value = 0f;
                return false;
            }
            // With one Set modifier its priorityIndex is not looked at.
            if(statModifierEntities.Count == 1)
            {
                if(statModifierEntities.First().isDestroy)
                {
                    value = 0f;
                    return false;
                }
                else
                {
                    value = statModifierEntities.First().statModifier.value;
                    return true;
                }
            }

            // Starting at -1 means a live modifier needs priorityIndex 0 or more to be picked;
            // with equal priorities the first one met wins, since the comparison is strict.
            var priorityIndex = -1;
            value = 0f;

            foreach(var modifier in statModifierEntities)
            {
                if(!modifier.isDestroy && modifier.priorityIndex.value > priorityIndex)
                {
                    priorityIndex = modifier.priorityIndex.value;
                    value = modifier.statModifier.value;
                }
            }

            // Returns false when no Set modifier is live, so the formula is used instead.
            return priorityIndex > -1;
        }

        private float SumBaseAdd(CoreContext coreContext, CoreEntityId coreEntityId)
        {
            var statModifierEntities = coreContext.GetEntitiesWithStatModifier(coreEntityId, StatModifierType.BaseAdd);
            // Starts at 0, so no live BaseAdd modifiers leave the base value unchanged.
            var sumBaseAdd = 0f;

            foreach(var statModifierEntity in statModifierEntities)
            {
                if(!statModifierEntity.isDestroy)
                {
                    sumBaseAdd += statModifierEntity.statModifier.value;
                }
            }

            return sumBaseAdd;
        }

        private float SumBaseMultiply(CoreContext coreContext, CoreEntityId coreEntityId)
        {
            var statModifierEntities = coreContext.GetEntitiesWithStatModifier(coreEntityId, StatModifierType.BaseMultiply);

            // Base multipliers are summed, not multiplied. If every one is marked destroyed,
            // 1 is used.
            if(statModifierEntities.Count > 0)
            {
                var sumBaseMultiply = 0f;
                var count = 0;

                foreach(var statModifierEntity in statModifierEntities)
                {
                    if(!statModifierEntity.isDestroy)
                    {
                        sumBaseMultiply += statModifierEntity.statModifier.value;
                        count++;
                    }
                }

                // Example: live base multipliers 1.2 and 1.3 give 2.5.
                return count > 0 ? sumBaseMultiply : 1f;
            }
            else
            {
                return 1f;
            }
        }

        private float ProductStackMultiply(CoreContext coreContext, CoreEntityId coreEntityId)
        {
            var statModifierEntities = coreContext.GetEntitiesWithStatModifier(coreEntityId, StatModifierType.StackMultiply);
            // Starts at 1, so no live modifiers give a neutral factor; 2 and 1.5 give 3.
            var productStackMultiply = 1f;

            foreach(var statModifierEntity in statModifierEntities)
            {
                if(!statModifierEntity.isDestroy)
                {
                    productStackMultiply *= statModifierEntity.statModifier.value;
                }
            }

            return productStackMultiply;
        }

        private float SumAdd(CoreContext coreContext, CoreEntityId coreEntityId)
        {
            var statModifierEntities = coreContext.GetEntitiesWithStatModifier(coreEntityId, StatModifierType.Add);
            // Flat amount added after all multipliers except the ResultMultiply average.
            var sumAdd = 0f;

            foreach(var statModifierEntity in statModifierEntities)
            {
                if(!statModifierEntity.isDestroy)
                {
                    sumAdd += statModifierEntity.statModifier.value;
                }
            }

            return sumAdd;
        }

        private float SumResultMultiplyAverage(CoreContext coreContext, CoreEntityId coreEntityId)
        {
            var statModifierEntities = coreContext.GetEntitiesWithStatModifier(coreEntityId, StatModifierType.ResultMultiply);

            if(statModifierEntities.Count > 0)
            {
                var sumResultMultiply = 0f;
                var count = 0;

                foreach(var statModifierEntity in statModifierEntities)
                {
                    if(!statModifierEntity.isDestroy)
                    {
                        sumResultMultiply += statModifierEntity.statModifier.value;
                        count++;
                    }
                }

                // Mean of live values: 1.0 and 0.5 give 0.75; none live gives a neutral 1.
                return count > 0 ? sumResultMultiply / count : 1f;
            }
            else
            {
                return 1f;
            }
        }

        public Costs CalculateBuildCosts(CoreContext coreContext, Costs buildCosts, SurvivorId assignedSurvivorId)
        {
            // For SurvivorId.Empty, or a survivor without this stat, the costs come back
            // unchanged.
            if(assignedSurvivorId != SurvivorId.Empty)
            {
                var survivorEntity = coreContext.GetEntityWithSurvivor(assignedSurvivorId);
                // The stat entity is looked up by the survivor entity's CoreEntityId, not by its
                // SurvivorId.
                var buildResourceEfficiencyStat = coreContext.GetEntityWithBuildResourceEfficiencyStat(survivorEntity.id.value);

                if(buildResourceEfficiencyStat is not null)
                {
                    var efficiency = buildResourceEfficiencyStat.stat.value;
                    
                    var invertedEfficiency = 1 - efficiency;
                    // Clamp01 holds the factor in 0 to 1: efficiency 0.2 gives 0.8, efficiency 1
                    // or more gives 0, and a negative efficiency cannot raise costs above the
                    // input.
                    invertedEfficiency = invertedEfficiency.Clamp01();
                    
                    buildCosts *= invertedEfficiency;
                }
            }

            return buildCosts;
        }

        public int CalculateBuildDuration(CoreContext coreContext, int buildDurationSeconds, SurvivorId survivorId)
        {
            if(survivorId != SurvivorId.Empty)
            {
                var survivorEntity = coreContext.GetEntityWithSurvivor(survivorId);
                var buildSpeedStat = coreContext.GetEntityWithBuildSpeedStat(survivorEntity.id.value);

                if(buildSpeedStat is not null)
                {
                    var speed = buildSpeedStat.stat.value;
                    
                    var invertedSpeed = 1 - speed;
                    invertedSpeed = invertedSpeed.Clamp01();
                    
                    // The cast truncates: 10 seconds with speed 0.35 gives 6.5, stored as 6; 100
                    // seconds with speed 0.25 gives 75.
                    buildDurationSeconds = (int)(buildDurationSeconds * invertedSpeed);
                }
            }

            return buildDurationSeconds;
        }
    }
}
