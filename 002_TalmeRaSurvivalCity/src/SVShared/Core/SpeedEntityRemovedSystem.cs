/*
 * Flags a survivor's speed stat effects for destruction when the survivor leaves the group of
 * entities holding both SurvivorSpeedStat and Id. The handler is attached in Initialize and
 * detached in TearDown.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SpeedEntityRemovedSystem : IInitializeSystem, ITearDownSystem
    {
        CoreContext context;
        IGroup<CoreEntity> group;

        public SpeedEntityRemovedSystem(CoreContext coreContext)
        {
            context = coreContext;
            group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorSpeedStat, CoreMatcher.Id));
        }

        public void Initialize()
        {
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }

        private void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // If the Id itself was removed, the entity no longer holds it, so the id is read from
            // the removed component. Otherwise speed was removed and the Id is still present on
            // the entity.
            if (component is IdComponent)
            {
                FlagDestroyStatEffects((IdComponent)component);
            }
            else
            {
                FlagDestroyStatEffects(entity.id);
            }
        }

        private void FlagDestroyStatEffects(IdComponent idComponent)
        {
            // Every effect tagged with this survivor's id is flagged. If none exist, nothing
            // happens.
            var statEffects = context.GetEntitiesWithSpeedStatEffect(idComponent.value);
            foreach (var statEffect in statEffects)
            {
                statEffect.isDestroy = true;
            }
        }
    }
}
