/*
 * Reports Damage entities in the core context to UI listeners registered for the damage's target.
 * Two paths feed the listeners. When a UI entity gains a DamageTargetListener, the reactive system
 * replays every existing damage aimed at its target as DamageAdded. After Initialize, events on
 * the core group of entities holding both Id and Damage report each damage that enters or leaves
 * that group. Listeners receive the damage entity's Id value together with its DamageComponent.
 */
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DamageTargetListenerSystems : Entitas.Systems
    {
        public DamageTargetListenerSystems(UIContext uiContext, CoreContext coreContext)
        {
            Add(new NotifyDamageTargetListenerSystem(uiContext, coreContext));
            Add(new DamageTargetListenerSystem(coreContext, uiContext));
        }
    }

    public class NotifyDamageTargetListenerSystem : Entitas.ReactiveSystem<UIEntity>
    {
        CoreContext coreContext;

        public NotifyDamageTargetListenerSystem(UIContext uiContext, CoreContext coreContext) :
            base(uiContext)
        {
            this.coreContext = coreContext;
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.DamageTargetListener
            );
        }

        protected override bool Filter(UIEntity entity)
        {
            // The collector keeps entities until the next run, and by then the listener component
            // may have been removed, so it is checked again.
            return entity.hasDamageTargetListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // Example: a listener for target 7 registered while two damages with
                // targetEntityId 7 exist gets DamageAdded twice, once per damage entity.
                var damages = coreContext.GetEntitiesWithDamage(e.damageTargetListener.targetEntityId);
                foreach (var damageEntity in damages)
                {
                    e.damageTargetListener.listener.DamageAdded(damageEntity.id.value, damageEntity.damage);   
                }
            }
        }
    }

    public class DamageTargetListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        CoreContext coreContext;
        UIContext uiContext;

        public DamageTargetListenerSystem(CoreContext coreContext, UIContext uiContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        void Group_OnEntityRemoved(Entitas.IGroup<CoreEntity> group, CoreEntity entity, int index, Entitas.IComponent component)
        {
            // The component argument is the one whose change moved the entity into or out of the
            // group: Damage when Damage changed, Id when Id changed. The other half is read from
            // the entity.
            var damageComponent = component as DamageComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent idComponent = null;

            if (damageComponent == null)
            {
                // Here Id changed, so the Damage still on the entity gives the target, and the
                // IdComponent argument gives the damage's Id.
                damageComponent = entity.damage;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listenerEntity = uiContext.GetEntitiesWithDamageTargetListener(damageComponent.targetEntityId);
            foreach (var listner in listenerEntity)
            {
                // For a Damage removal the argument is the removed component, so listeners get the
                // values the damage had rather than nothing.
                listner.damageTargetListener.listener.DamageRemoved(idComponent.value, damageComponent);
            }
        }

        void Group_OnEntityAdded(Entitas.IGroup<CoreEntity> group, CoreEntity entity, int index, Entitas.IComponent component)
        {
            var damageComponent = component as DamageComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent idComponent = null;

            if (damageComponent == null)
            {
                damageComponent = entity.damage;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listenerEntity = uiContext.GetEntitiesWithDamageTargetListener(damageComponent.targetEntityId);
            foreach (var listner in listenerEntity)
            {
                listner.damageTargetListener.listener.DamageAdded(idComponent.value, damageComponent);
            }
        }

        public void Initialize()
        {
            // A damage is reported only while it has both Id and Damage, so either one arriving
            // last completes the entry.
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.Damage));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // GetGroup returns the context's cached group for an equal matcher, so this
            // unsubscribes from the same group Initialize used.
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.Damage));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
