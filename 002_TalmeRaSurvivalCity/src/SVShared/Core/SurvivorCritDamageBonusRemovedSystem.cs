/*
 * Clears a survivor's crit-damage-bonus modifier the moment the entity drops out of the group
 * holding SurvivorCritDamageBonus and Id, including when the entity is destroyed. It uses a group
 * listener that is active from Initialize until TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class SurvivorCritDamageBonusRemovedSystem : IInitializeSystem, ITearDownSystem {

        readonly CoreContext context;
        IGroup<CoreEntity> group;


        public SurvivorCritDamageBonusRemovedSystem(CoreContext coreContext) {
            context = coreContext;
            group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorCritDamageBonus, CoreMatcher.Id));
        }

        public void Initialize() {
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }
        
        void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component) {
            // If the removal that ejected the entity was Id, the id must come from the removed
            // component, since the entity no longer has one. A replaced bonus value also arrives
            // here.
            if (component is IdComponent) {
                Execute(component as IdComponent);
            }
            else {
                Execute(entity.id);
            }
        }

        public void TearDown() {
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }

        void Execute(IdComponent idComponent) {
            var effectEntity = context.GetEntityWithSurvivorCritDamageBonusEffect(idComponent.value);
            if (effectEntity != null) {
                effectEntity.RemoveSurvivorCritDamageBonusEffect();
                effectEntity.isDestroy = true;
            }
        }
    }
}
