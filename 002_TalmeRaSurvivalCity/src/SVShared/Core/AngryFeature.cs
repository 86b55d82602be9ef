/*
 * Gives living zombies that are not yet angry a chance to turn angry when a damage hit that is not
 * a miss targets them. AngryFeature only registers ZombieCanGetAngryOnHitSystem. That system
 * collects entities that gain a Damage component, matches each damage target id against the zombie
 * group, and rolls once per matching hit against the balance probability. A zombie that turns
 * angry gets two walk speed modifiers from the stat service: a timed Set to 0 and a BaseMultiply
 * with no timer.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AngryFeature : Feature
    {
        public AngryFeature(CoreContext coreContext, MetaContext metaContext, IRandomNumberService randomNumberService,
            IWalkSpeedStatService walkSpeedStatService)
        {
            Add(new ZombieCanGetAngryOnHitSystem(coreContext, metaContext, randomNumberService,
                walkSpeedStatService));
        }
    }

    public class ZombieCanGetAngryOnHitSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly MetaContext metaContext;
        private readonly IRandomNumberService randomNumberService;
        private readonly IWalkSpeedStatService walkSpeedStatService;
        /// <summary>
        /// Excludes Dead and Angry, so a zombie can become angry only once and angry zombies stop
        /// rolling.
        /// </summary>
        private IGroup<CoreEntity> zombieGroup;

        public ZombieCanGetAngryOnHitSystem(CoreContext coreContext, MetaContext metaContext,
            IRandomNumberService randomNumberService, IWalkSpeedStatService walkSpeedStatService) :
            base(coreContext)
        {
            context = coreContext;
            this.metaContext = metaContext;
            this.randomNumberService = randomNumberService;
            this.walkSpeedStatService = walkSpeedStatService;
            zombieGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Zombie)
                .NoneOf(CoreMatcher.Dead, CoreMatcher.Angry));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Damage entities flagged as a miss never cause anger.
            return entity.hasDamage && !entity.isMiss;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            var zombies = zombieGroup.GetEntities();
            var balanceValues = metaContext.angryBalanceValues;
            // Each matching hit rolls separately until one succeeds, and the break stops further
            // rolls for that zombie. With a possibility of 0.25 and two hits on one zombie, the
            // chance is 1 - 0.75 × 0.75 = 0.4375.
            foreach (var zombieEntity in zombies)
                foreach (var entity in entities)
                    if (entity.damage.targetEntityId == zombieEntity.id.value &&
                        randomNumberService.GetRandomBetweenZeroAndOne() < balanceValues.getAngryOnHitPossibility)
                    {
                        ZombieGetAngry(zombieEntity);
                        break;
                    }
        }

        private void ZombieGetAngry(CoreEntity zombie)
        {
            zombie.isAngry = true;
            var modifierEntity =
                walkSpeedStatService.CreateWalkSpeedStatModifier(context, zombie, StatModifierType.Set, 0f);
            modifierEntity.AddStartEndTime(context.tick.CurrentTick,
                context.tick.CurrentTick + metaContext.angryBalanceValues.angryModewalkSpeedDelayInTicks);
            modifierEntity.isDestroyOnTimerFinished = true;
            // This multiplier gets no start or end time here, so it is not bound to the delay
            // window.
            walkSpeedStatService.CreateWalkSpeedStatModifier(context, zombie, StatModifierType.BaseMultiply,
                metaContext.angryBalanceValues.angryModeWalkspeedMultiplier);
        }
    }
}
