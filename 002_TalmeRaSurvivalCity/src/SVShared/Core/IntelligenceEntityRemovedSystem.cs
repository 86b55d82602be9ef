/*
 * Flags intelligence stat effects for destruction when their owner stops matching
 * SurvivorIntelligenceStat plus Id. It subscribes to the group's removal event in Initialize and
 * unsubscribes in TearDown. This means it acts at the moment a component is removed or the entity
 * is destroyed, not during Execute.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class IntelligenceEntityRemovedSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext context;
        private IGroup<CoreEntity> group;

        public IntelligenceEntityRemovedSystem(CoreContext coreContext)
        {
            context = coreContext;
            group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorIntelligenceStat, CoreMatcher.Id));
        }

        public void Initialize()
        {
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }

        /// <summary>
        /// When the removed component is the Id, the entity may no longer hold it, so the id comes
        /// from that component.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index,
            IComponent component)
        {
            if (component is IdComponent)
            {
                FlagDestroyStatEffects(component as IdComponent);
            }
            else
            {
                FlagDestroyStatEffects(entity.id);
            }
        }

        private void FlagDestroyStatEffects(IdComponent idComponent)
        {
            var intelligenceStatEffects = context.GetEntitiesWithIntelligenceStatEffect(idComponent.value);
            foreach (var intelligenceStatEffect in intelligenceStatEffects)
            {
                // Only the Destroy flag is set here.
                intelligenceStatEffect.isDestroy = true;
            }
        }
    }
}
