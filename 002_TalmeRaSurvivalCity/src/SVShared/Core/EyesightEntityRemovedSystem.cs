/*
 * Flags eyesight stat effects for destruction as soon as their owner leaves the group of entities
 * holding both SurvivorEyesightStat and Id. The listener is attached in Initialize and detached in
 * TearDown, so it reacts synchronously to each removal instead of in an Execute pass.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class EyesightEntityRemovedSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext context;
        private IGroup<CoreEntity> group;

        public EyesightEntityRemovedSystem(CoreContext coreContext)
        {
            context = coreContext;
            group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorEyesightStat, CoreMatcher.Id));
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
        /// If the Id itself was removed, the entity may no longer hold one, so the id is read from
        /// the removed component instead.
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
            var eyesightStatEffects = context.GetEntitiesWithEyesightStatEffect(idComponent.value);
            foreach (var eyesightStatEffect in eyesightStatEffects)
            {
                // Only the Destroy flag is set; the effect entity stays in the context for now.
                eyesightStatEffect.isDestroy = true;
            }
        }
    }
}
