/*
 * Maps a survivor stat effect type to the stat service that builds a modifier entity for it. Every
 * service receives value multiplied by survivorStatAmount and clamped at zero, so a negative
 * product becomes 0. Each matched type returns the entity its service creates, four types return a
 * new entity straight from the context, and any type not listed in the switch throws.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorStatEffectFactory : ISurvivorStatEffectFactory
    {
        public CoreEntity CreateStatEffect(CoreContext coreContext, CoreEntity targetEntity, SurvivorStatEffectType survivorStatEffectType, StatModifierType statModifierType, float value, int survivorStatAmount, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider)
        {
            // For example, value 0.5 with amount 3 gives 1.5, and value -0.2 with amount 2 gives
            // -0.4, which is clamped to 0. The int amount is converted to float before the
            // multiplication.
            float invertedValue = Math.Max(0, value * survivorStatAmount);
            // Every case returns directly, so none falls through, and the stat modifier type
            // reaches the service unchanged.
            switch (survivorStatEffectType)
            {
                case SurvivorStatEffectType.AccuracyBonus:
                    return
                        statEffectsServicesProvider.SurvivorAccuracyStatService.CreateSurvivorAccuracyStatModifier(coreContext,
                            targetEntity, statModifierType, invertedValue);
                // BuildTimeReduction goes to the build speed service, which SurvivorFactory also
                // seeds from buildTimeReduction.
                case SurvivorStatEffectType.BuildTimeReduction:
                    return
                        statEffectsServicesProvider.BuildSpeedStatService.CreateBuildSpeedStatModifier(coreContext,
                            targetEntity, statModifierType, invertedValue);
                case SurvivorStatEffectType.CriticalHitChanceBonus:
                    return
                        statEffectsServicesProvider.SurvivorCritChanceStatService.CreateSurvivorCritChanceStatModifier(
                            coreContext, targetEntity, statModifierType, invertedValue);
                case SurvivorStatEffectType.CriticalHitDamageBonus:
                    return
                        statEffectsServicesProvider.SurvivorCritDamageBonusStatService
                            .CreateSurvivorCritDamageBonusStatModifier(coreContext, targetEntity, statModifierType,
                                invertedValue);
                case SurvivorStatEffectType.DamageBonus:
                    return statEffectsServicesProvider.SurvivorDamageBonusStatService.CreateSurvivorDamageBonusStatModifier(
                        coreContext, targetEntity, statModifierType, invertedValue);
                // PositionSwitchTimeReduction goes to the move speed service, matching how
                // SurvivorFactory seeds that stat from positionSwitchTimeReduction.
                case SurvivorStatEffectType.PositionSwitchTimeReduction:
                    return statEffectsServicesProvider.MoveSpeedStatService.CreateMoveSpeedStatModifier(coreContext,
                        targetEntity, statModifierType, invertedValue);
                // ResourceCostReduction goes to the build resource efficiency service, which
                // SurvivorFactory seeds from resourceCostReduction.
                case SurvivorStatEffectType.ResourceCostReduction:
                    return
                        statEffectsServicesProvider.BuildResourceEfficiencyStatService
                            .CreateBuildResourceEfficiencyStatModifier(coreContext, targetEntity, statModifierType,
                                invertedValue);
                case SurvivorStatEffectType.ExtraDamageOnLowHPBonus:
                    return coreContext.CreateEntity();
                case SurvivorStatEffectType.FocusGenerationBonus:
                    return coreContext.CreateEntity();
                case SurvivorStatEffectType.MissionRewardBonus:
                    return coreContext.CreateEntity();
                case SurvivorStatEffectType.MissionSuccessBonus:
                    return
                        statEffectsServicesProvider.MissionSuccessBonusStatService
                            .CreateMissionSuccessBonusStatModifier(coreContext, targetEntity, statModifierType,
                                invertedValue);
                case SurvivorStatEffectType.MissionTimeReduction:
                    return coreContext.CreateEntity();
                case SurvivorStatEffectType.WalkSpeedBonus:
                    return statEffectsServicesProvider.SurvivorWalkSpeedStatService
                        .CreateSurvivorWalkSpeedStatModifier(coreContext, targetEntity, statModifierType,
                            invertedValue);
                // The two adrenaline cases feed the active and passive gain services that
                // SurvivorFactory creates from adrenalineGain and passiveAdrenalineGain.
                case SurvivorStatEffectType.AdrenalineGainAmountIncrease:
                    return statEffectsServicesProvider.AdrenalineActiveGainStatService
                        .CreateAdrenalineActiveGainStatModifier(coreContext, targetEntity, statModifierType,
                            invertedValue);
                case SurvivorStatEffectType.AdrenalinePassiveAmountIncrease:
                    return statEffectsServicesProvider.AdrenalinePassiveGainStatService
                        .CreateAdrenalinePassiveGainStatModifier(coreContext, targetEntity, statModifierType,
                            invertedValue);
            }

            // This is reached only for an effect type with no case above, and the message names
            // that type.
            throw new NotImplementedException("Can't find Implementation for StatEffect: " + survivorStatEffectType);
        }
    }
}
