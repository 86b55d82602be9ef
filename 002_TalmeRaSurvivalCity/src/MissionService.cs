/*
 * Sums a mission's success chance from a flat base plus one term per survivor slot, and turns a
 * mission duration into survivor experience. CalculateMissionSuccessChance reads at most the first
 * two entries of the assigned array and hands each to its own slot method. Each slot method looks
 * the survivor up in the CoreContext and adds that survivor's bonus stat, level term and
 * intelligence term to the slot's flat chance. The result is a plain sum and is not clamped to any
 * range.
 */
namespace TalmeRa.SurvivalCity
{
    using TalmeRa.SurvivalCity.SVShared;
    public class MissionService : IMissionService
    {
        public MissionService()
        {
        }

        public float CalculateMissionSuccessChance(CoreContext coreContext, SurvivorId[] assignedSurvivor, float baseChance, float firstSurvivorChance, 
            float secondSurvivorChance, float firstSurvivorLevelBonus, float secondSurvivorLevelBonus, float intelligenceStatBonus)
        {
            // A short array falls back to SurvivorId.Empty for a missing slot, so an empty array
            // still works; entries past index 1 are ignored. Example: base 0.2, first slot 0.25
            // and second slot 0.1 give 0.55.
            return baseChance + CalculateFirstSurvivorSuccessChance(coreContext, assignedSurvivor.Length > 0 ? assignedSurvivor[0] : SurvivorId.Empty, 
                    firstSurvivorChance, firstSurvivorLevelBonus, intelligenceStatBonus) +
                CalculcateSecondSurvivorSuccessChance(coreContext, assignedSurvivor.Length > 1 ? assignedSurvivor[1] : SurvivorId.Empty,
                    secondSurvivorChance, secondSurvivorLevelBonus, intelligenceStatBonus);
        }

        public float CalculateFirstSurvivorSuccessChance(CoreContext coreContext, SurvivorId assignedSurvivor, float firstSurvivorChance, float firstSurvivorLevelBonus, float intelligenceStatBonus)
        {
            // The slot's flat chance is counted even when no entity is found, so an empty slot
            // still adds firstSurvivorChance.
            float successChance = firstSurvivorChance;
            CoreEntity firstSurvivor = coreContext.GetEntityWithSurvivor(assignedSurvivor);
            if(firstSurvivor != null)
            {
                CoreEntity missionSuccessBonus = coreContext.GetEntityWithMissionSuccessBonusStat(firstSurvivor.id.value);
                if(missionSuccessBonus != null)
                {
                    float bonusChance = missionSuccessBonus.stat.value;
                    successChance += bonusChance;
                }

                // Example: flat 0.1, a bonus stat of 0.04, level 3 with bonus 0.02 and
                // intelligence 5 with bonus 0.01 give 0.1 + 0.04 + 0.06 + 0.05 = 0.25.
                successChance += firstSurvivor.level.value * firstSurvivorLevelBonus +
                    firstSurvivor.survivorIntelligenceStat.value * intelligenceStatBonus;
            }

            return successChance;
        }

        public float CalculcateSecondSurvivorSuccessChance(CoreContext coreContext, SurvivorId assignedSurvivor, float secondSurvivorChance, float secondSurvivorLevelBonus, float intelligenceStatBonus)
        {
            // Same steps as the first slot, but with the second slot's flat chance and level
            // bonus; only the intelligence bonus is shared between the two slots.
            float successChance = secondSurvivorChance;
            CoreEntity secondSurvivor = coreContext.GetEntityWithSurvivor(assignedSurvivor);
            if (secondSurvivor != null)
            {
                CoreEntity missionSuccessBonus = coreContext.GetEntityWithMissionSuccessBonusStat(secondSurvivor.id.value);
                if (missionSuccessBonus != null)
                {
                    float bonusChance = missionSuccessBonus.stat.value;
                    successChance += bonusChance;
                }

                successChance += secondSurvivor.level.value * secondSurvivorLevelBonus +
                    secondSurvivor.survivorIntelligenceStat.value * intelligenceStatBonus;
            }

            return successChance;
        }

        public float CalculateSurvivorExperienceGain(int duration, float experiencePerHour)
        {
            // The float cast keeps fractions of an hour, which integer division would drop.
            // Example: a duration of 1.5 × GameTime.SecondsPerHour at 20 per hour yields 30.
            return ((float)duration / GameTime.SecondsPerHour) * experiencePerHour;
        }
    }
}
