/*
 * Destroys the weapon of a weather that stops being active. The collector fires when an entity
 * enters the group of Weather without ActiveWeather, as happens when ActiveWeather is removed. It
 * also fires for a weather added already inactive; the lookup then finds nothing if no weapon is
 * equipped.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DestroyWeatherWeaponOnRemoveActiveWeatherSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public DestroyWeatherWeaponOnRemoveActiveWeatherSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Weather.NoneOf(CoreMatcher.ActiveWeather));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasWeather && !entity.isActiveWeather;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Finds the weapon by owner id, since the creating system equipped it to the
                // weather entity.
                var weaponEntity = coreContext.GetEntityWithEquippedBy(entity.id.value);
                if (weaponEntity != null)
                {
                    // Marks the weapon for destruction and detaches it, so a later lookup for this
                    // weather's id no longer returns it and a reactivation can equip a fresh
                    // weapon.
                    weaponEntity.isDestroy = true;
                    if (weaponEntity.hasEquippedBy)
                    {
                        weaponEntity.RemoveEquippedBy();
                    }
                }
            }
        }
    }
}
