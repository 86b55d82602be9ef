/*
 * Flags a survivor's morale stat effects for destruction when the survivor leaves the group of
 * entities holding both SurvivorMoraleStat and Id. The handler is attached in Initialize and
 * detached in TearDown.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MoraleEntityRemovedSystem : IInitializeSystem, ITearDownSystem
    {
        CoreContext context;
        IGroup<CoreEntity> group;

        public MoraleEntityRemovedSystem(CoreContext coreContext)
        {
            context = coreContext;
            group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorMoraleStat, CoreMatcher.Id));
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
            // the removed component. Otherwise morale was removed and the Id is still present on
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
            // Looks up every effect tagged with this survivor's id. If none are found, nothing
            // happens.
            var statEffects = context.GetEntitiesWithMoraleStatEffect(idComponent.value);
            foreach (var statEffect in statEffects)
            {
                statEffect.isDestroy = true;
            }
        }
    }
}
