/*
 * Bundles the stat services that survivor stat effects use, and ISurvivorFactory and
 * ISurvivorStatEffectFactory each receive it as a single argument. Accuracy, crit chance, crit
 * damage bonus and damage bonus each come as a pair of a survivor-specific service and a general
 * one.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISurvivorStatEffectsServicesProvider
    {
        ISurvivorAccuracyStatService SurvivorAccuracyStatService { get; }
        IAccuracyStatService AccuracyStatService { get; }

        ISurvivorCritChanceStatService SurvivorCritChanceStatService { get; }
        ICritChanceStatService CritChanceStatService { get; }

        ICritDamageBonusStatService CritDamageBonusStatService { get; }
        ISurvivorCritDamageBonusStatService SurvivorCritDamageBonusStatService { get; }

        IDamageBonusStatService DamageBonusStatService { get; }
        ISurvivorDamageBonusStatService SurvivorDamageBonusStatService { get; }

        IMoveSpeedStatService MoveSpeedStatService { get; }

        IBuildSpeedStatService BuildSpeedStatService { get; }

        IBuildResourceEfficiencyStatService BuildResourceEfficiencyStatService { get; }

        IMissionSuccessBonusStatService MissionSuccessBonusStatService { get; }

        /// <summary>
        /// Only the survivor walk speed service is exposed here; the general IWalkSpeedStatService
        /// is not part of this provider.
        /// </summary>
        ISurvivorWalkSpeedStatService SurvivorWalkSpeedStatService { get; }

        /// <summary>
        /// The three adrenaline services cover active gain, passive gain and recovery rate.
        /// </summary>
        IAdrenalineActiveGainStatService AdrenalineActiveGainStatService { get; }

        IAdrenalinePassiveGainStatService AdrenalinePassiveGainStatService { get; }

        IAdrenalineRecoveryRateStatService AdrenalineRecoveryRateStatService { get; }
    }
}
