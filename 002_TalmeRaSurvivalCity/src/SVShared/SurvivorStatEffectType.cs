/*
 * Kinds of survivor stat effects, fifteen members valued 0 to 14; ISurvivorStatEffectFactory takes
 * one when creating an effect.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum SurvivorStatEffectType
    {
        DamageBonus,
        CriticalHitChanceBonus,
        BuildTimeReduction,
        MissionSuccessBonus,
        ExtraDamageOnLowHPBonus,
        PositionSwitchTimeReduction,
        CriticalHitDamageBonus,
        AccuracyBonus,
        ResourceCostReduction,
        MissionRewardBonus,
        FocusGenerationBonus,
        MissionTimeReduction,
        WalkSpeedBonus,
        AdrenalineGainAmountIncrease,
        AdrenalinePassiveAmountIncrease
    }
}
