/*
 * Bundles sixteen stat services into one object, so a consumer can take the provider instead of
 * each service separately. Each service is stored once at construction and returned unchanged
 * through a read-only property, with no logic of its own.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorStatEffectsServicesProvider : ISurvivorStatEffectsServicesProvider
    {
        /// <summary>
        /// Every field is readonly and set only in the constructor, so the same instances are
        /// handed to all consumers for the provider's lifetime.
        /// </summary>
        private readonly ISurvivorAccuracyStatService survivorAccuracyStatService;
        private readonly IAccuracyStatService accuracyStatService;
        private readonly ICritChanceStatService critChanceStatService;
        private readonly ICritDamageBonusStatService critDamageBonusStatService;
        private readonly IDamageBonusStatService damageBonusStatService;
        private readonly IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService;
        private readonly IBuildSpeedStatService buildSpeedStatService;
        private readonly IMoveSpeedStatService moveSpeedStatService;
        private readonly ISurvivorDamageBonusStatService survivorDamageBonusStatService;
        private readonly ISurvivorCritDamageBonusStatService survivorCritDamageBonusStatService;
        private readonly ISurvivorCritChanceStatService survivorCritChanceStatService;
        private readonly IMissionSuccessBonusStatService missionSuccessBonusStatService;
        private readonly ISurvivorWalkSpeedStatService survivorWalkSpeedStatService;
        private readonly IAdrenalineActiveGainStatService adrenalineActiveGainStatService;
        private readonly IAdrenalinePassiveGainStatService adrenalinePassiveGainStatService;
        private readonly IAdrenalineRecoveryRateStatService adrenalineRecoveryRateStatService;

        /// <summary>
        /// The parameter order differs from the field and property order. Each parameter has a
        /// distinct interface type, so resolution by type is unaffected, but a caller passing
        /// arguments by position must follow this order.
        /// </summary>
        public SurvivorStatEffectsServicesProvider(
            ISurvivorAccuracyStatService survivorAccuracyStatService,
            IAccuracyStatService accuracyStatService,
            ICritChanceStatService critChanceStatService,
            ICritDamageBonusStatService critDamageBonusStatService,
            IDamageBonusStatService damageBonusStatService,
            IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService,
            IBuildSpeedStatService buildSpeedStatService,
            IMoveSpeedStatService moveSpeedStatService,
            ISurvivorDamageBonusStatService survivorDamageBonusStatService, 
            ISurvivorCritDamageBonusStatService survivorCritDamageBonusStatService, 
            ISurvivorCritChanceStatService survivorCritChanceStatService, 
            ISurvivorWalkSpeedStatService survivorWalkSpeedStatService,
            IAdrenalinePassiveGainStatService adrenalinePassiveGainStatService, 
            IAdrenalineRecoveryRateStatService adrenalineRecoveryRateStatService,
            IMissionSuccessBonusStatService missionSuccessBonusStatService, 
            IAdrenalineActiveGainStatService adrenalineActiveGainStatService)
        {
            this.survivorAccuracyStatService = survivorAccuracyStatService;
            this.accuracyStatService = accuracyStatService;
            this.critChanceStatService = critChanceStatService;
            this.critDamageBonusStatService = critDamageBonusStatService;
            this.damageBonusStatService = damageBonusStatService;
            this.buildResourceEfficiencyStatService = buildResourceEfficiencyStatService;
            this.buildSpeedStatService = buildSpeedStatService;
            this.moveSpeedStatService = moveSpeedStatService;

            // The survivor-prefixed services, mission success and walk speed are assigned
            // separately from the general stat services above.
            this.survivorDamageBonusStatService = survivorDamageBonusStatService;
            this.survivorCritDamageBonusStatService = survivorCritDamageBonusStatService;
            this.survivorCritChanceStatService = survivorCritChanceStatService;
            this.missionSuccessBonusStatService = missionSuccessBonusStatService;
            this.survivorWalkSpeedStatService = survivorWalkSpeedStatService;

            // The three adrenaline services are assigned last.
            this.adrenalineActiveGainStatService = adrenalineActiveGainStatService;
            this.adrenalinePassiveGainStatService = adrenalinePassiveGainStatService;
            this.adrenalineRecoveryRateStatService = adrenalineRecoveryRateStatService;
        }

        /// <summary>
        /// No property wraps or copies a service, so every caller works with the instance passed to
        /// the constructor.
        /// </summary>
        public ISurvivorAccuracyStatService SurvivorAccuracyStatService => survivorAccuracyStatService;
        public IAccuracyStatService AccuracyStatService => accuracyStatService;
        public ICritChanceStatService CritChanceStatService => critChanceStatService;
        public ICritDamageBonusStatService CritDamageBonusStatService => critDamageBonusStatService;
        public IDamageBonusStatService DamageBonusStatService => damageBonusStatService;
        public ISurvivorCritChanceStatService SurvivorCritChanceStatService => survivorCritChanceStatService;
        public ISurvivorCritDamageBonusStatService SurvivorCritDamageBonusStatService => survivorCritDamageBonusStatService;
        public ISurvivorDamageBonusStatService SurvivorDamageBonusStatService => survivorDamageBonusStatService;
        public IMoveSpeedStatService MoveSpeedStatService => moveSpeedStatService;
        public IBuildSpeedStatService BuildSpeedStatService => buildSpeedStatService;
        public IBuildResourceEfficiencyStatService BuildResourceEfficiencyStatService => buildResourceEfficiencyStatService;
        public IMissionSuccessBonusStatService MissionSuccessBonusStatService => missionSuccessBonusStatService;
        public ISurvivorWalkSpeedStatService SurvivorWalkSpeedStatService => survivorWalkSpeedStatService;
        public IAdrenalineActiveGainStatService AdrenalineActiveGainStatService => adrenalineActiveGainStatService;
        public IAdrenalinePassiveGainStatService AdrenalinePassiveGainStatService => adrenalinePassiveGainStatService;
        public IAdrenalineRecoveryRateStatService AdrenalineRecoveryRateStatService => adrenalineRecoveryRateStatService;
    }
}
