/*
 * Destroys a survivor's damage bonus effect as soon as the survivor stops matching
 * SurvivorDamageBonus plus Id. It listens to the group's removal event between Initialize and
 * TearDown rather than waiting for an Execute pass.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorDamageBonusRemovedSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly CoreContext context;
        private IGroup<CoreEntity> group;

        public SurvivorDamageBonusRemovedSystem(CoreContext coreContext)
        {
            context = coreContext;
            group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorDamageBonus, CoreMatcher.Id));
        }

        public void Initialize()
        {
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        private void Group_OnEntityRemoved(global::Entitas.IGroup<CoreEntity> group, CoreEntity entity, int index,
            IComponent component)
        {
            // If the Id itself left the group, the entity may no longer hold it, so the removed
            // component provides the survivor id.
            if (component is IdComponent)
            {
                Execute(component as IdComponent);
            }
            else
            {
                Execute(entity.id);
            }
        }

        public void TearDown()
        {
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }

        private void Execute(IdComponent idComponent)
        {
            // The lookup returns a single entity, so one effect per survivor is cleared; null
            // means nothing was attached.
            CoreEntity statEffectEntity = context.GetEntityWithSurvivorDamageBonusEffect(idComponent.value);
            if (statEffectEntity != null)
            {
                // Removing the component before flagging lets SurvivorDamageBonusAddedSystem's
                // Filter see no effect for this survivor and attach a fresh one later.
                statEffectEntity.RemoveSurvivorDamageBonusEffect();
                statEffectEntity.isDestroy = true;
            }
        }
    }
}
