/*
 * Flags default weapons that are not equipped for destruction, reacting when an entity enters the
 * group of default weapons without EquippedBy, such as when its EquippedBy is removed.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class DestroyUnequippedDefaultWeaponsSystem : ReactiveSystem<CoreEntity>
    {

        public DestroyUnequippedDefaultWeaponsSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.DefaultWeapon).NoneOf(CoreMatcher.EquippedBy));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Rechecked because the weapon may have been equipped again between collection and
            // execution.
            return entity.isDefaultWeapon && !entity.hasEquippedBy;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Only sets the Destroy flag; the entity itself is removed elsewhere.
                entity.isDestroy = true;
            }
        }
    }
}
