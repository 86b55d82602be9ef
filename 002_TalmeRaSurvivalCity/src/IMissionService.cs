/*
 * Mission math. It combines a base chance, per-survivor chances, per-survivor level bonuses and an
 * intelligence bonus into a success chance for the assigned survivors. The first and second
 * survivor's shares can also be computed separately. A separate method derives survivor experience
 * from an integer duration and a per-hour rate.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public interface IMissionService
    {
        float CalculateMissionSuccessChance(CoreContext coreContext, SurvivorId[] assignedSurvivor, float baseChance, float firstSurvivorChance, float secondSurvivorChance,
            float firstSurvivorLevelBonus, float secondSurvivorLevelBonus, float intelligenceStatBonus);

        float CalculateFirstSurvivorSuccessChance(CoreContext coreContext, SurvivorId assignedSurvivor, float firstSurvivorChance, float firstSurvivorLevelBonus, float intelligenceStatBonus);

        float CalculcateSecondSurvivorSuccessChance(CoreContext coreContext, SurvivorId assignedSurvivor, float secondSurvivorChance, float secondSurvivorLevelBonus, float intelligenceStatBonus);

        float CalculateSurvivorExperienceGain(int duration, float experiencePerHour);
    }
}
