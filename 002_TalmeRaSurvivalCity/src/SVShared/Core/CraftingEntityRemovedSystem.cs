/*
 * Flags crafting stat effects for destruction when their owner stops matching SurvivorCraftingStat
 * plus Id, whether one of the two components was removed or the entity was destroyed. It works
 * through the group's removal event, subscribed in Initialize and released in TearDown, so it acts
 * at the moment of removal rather than in an Execute pass.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CraftingEntityRemovedSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext context;
        private IGroup<CoreEntity> craftingGroup;

        public CraftingEntityRemovedSystem(CoreContext coreContext)
        {
            context = coreContext;
            craftingGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorCraftingStat, CoreMatcher.Id));
        }

        public void Initialize()
        {
            craftingGroup.OnEntityRemoved += CraftingGroup_OnEntityRemoved;
        }

        public void TearDown()
        {
            craftingGroup.OnEntityRemoved -= CraftingGroup_OnEntityRemoved;
        }

        /// <summary>
        /// When the Id is what left the group, the entity may no longer hold it, so the owner id
        /// comes from the removed component; otherwise entity.id is still present.
        /// </summary>
        private void CraftingGroup_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index,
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
            var craftingStatEffects = context.GetEntitiesWithCraftingStatEffect(idComponent.value);
            foreach (var craftingStatEffect in craftingStatEffects)
            {
                // Effects are only flagged here, not removed from the context.
                craftingStatEffect.isDestroy = true;
            }
        }
    }
}
