/*
 * Fires an exploder's weapon when the exploder dies. When an entity is both Exploder and Dead, the
 * weapon it has equipped gets a ShotFired that names the exploder's own id for both arguments, but
 * only if that weapon has no CurrentCooldown.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateShotFiredWhenExploderDiedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public CreateShotFiredWhenExploderDiedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
            => context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Exploder, CoreMatcher.Dead));

        protected override bool Filter(CoreEntity entity) => entity.isExploder && entity.isDead;

        protected override void Execute(List<CoreEntity> exploders)
        {
            foreach (var exploder in exploders)
            {
                // Weapons are found through the EquippedBy index, keyed by the wielder's id. If
                // there is no weapon, no shot is made.
                var weaponEntity = context.GetEntityWithEquippedBy(exploder.id.value);

                if (weaponEntity != null )
                {
                    var fire = weaponEntity.weapon;

                    //Creates a shot fired for the weapon if its off cooldown.
                    if (!weaponEntity.hasCurrentCooldown)
                    {
                        weaponEntity.AddShotFired(exploder.id.value, exploder.id.value);
                    }
                }
            }
        }
    }
}
