/*
 * Flags food stat effects for destruction when their owner stops matching SurvivorFoodStat plus
 * Id. It listens to the group's removal event from Initialize until TearDown, so the flagging
 * happens synchronously with the removal or destruction rather than in a later Execute pass.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FoodEntityRemovedSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext context;
        private IGroup<CoreEntity> group;

        public FoodEntityRemovedSystem(CoreContext coreContext)
        {
            context = coreContext;
            group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorFoodStat, CoreMatcher.Id));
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
        /// A removed Id may already be gone from the entity, so the removed component supplies the
        /// id; for any other component entity.id is still readable.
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
            var survivalFoodStatEffects = context.GetEntitiesWithFoodStatEffect(idComponent.value);
            foreach (var survivalFoodStatEffect in survivalFoodStatEffects)
            {
                // Effects are flagged, not removed, so they stay in the context for now.
                survivalFoodStatEffect.isDestroy = true;
            }
        }
    }
}
