/*
 * Pushes critical-hit notifications from core entities to UI listeners. Initialize subscribes to
 * the group of core entities that hold Id, CriticalHit and Damage together, so an entity enters
 * the group when it gains the last of the three and leaves when it loses any one. On entry, every
 * UI entity carrying a CriticalHitAndDamageGroupEventListener is told the core entity's id. On
 * exit, each is told that the id was removed. TearDown unsubscribes from the same group, which
 * Entitas returns again for an equal matcher.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CriticalHitAndDamageGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        readonly CoreContext coreContext;

        readonly IGroup<UIEntity> criticalHitAndDamageGroupEventListenerGroup;

        public CriticalHitAndDamageGroupEventListenerSystem(CoreContext coreContext, UIContext uiContext)
        {
            this.coreContext = coreContext;
            criticalHitAndDamageGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.CriticalHitAndDamageGroupEventListener);
        }

        /// <summary>
        /// Entitas raises removal after the component is already gone. If the removed component is
        /// the Id, entity.id no longer exists, so the id is read from the passed component instead.
        /// In every other case entity.id is still present.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var _component = component as CriticalHitComponent;
            DamageComponent _damageComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent _idComponent;
            if (_component == null)
            {
                _damageComponent = component as DamageComponent;
                if (_damageComponent == null)
                {
                    _damageComponent = entity.damage;
                    _idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
                }
                else
                {
                    _idComponent = entity.id;
                }
                _component = entity.criticalHit;
            }
            else
            {
                _damageComponent = entity.damage;
                _idComponent = entity.id;
            }

            // The listeners are taken as an array before the loop, so a listener that changes UI
            // entities while it reacts does not alter this iteration.
            UIEntity[] uiEntities = criticalHitAndDamageGroupEventListenerGroup.GetEntities();
            foreach (var uiEntity in uiEntities)
            {
                uiEntity.criticalHitAndDamageGroupEventListener.listener.CriticalHitRemoved(_idComponent.value);
            }
        }

        private void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var _component = entity.criticalHit;
            var _damageComponent = entity.damage;
            var _idComponent = entity.id;

            UIEntity[] uiEntities = criticalHitAndDamageGroupEventListenerGroup.GetEntities();
            foreach (var uiEntity in uiEntities)
            {
                uiEntity.criticalHitAndDamageGroupEventListener.listener.CriticalHitAndDamageAdded(_idComponent.value);
            }
        }

        public void Initialize()
        {
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.CriticalHit, CoreMatcher.Damage));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;   
        }

        public void TearDown()
        {
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.CriticalHit, CoreMatcher.Damage));
            group.OnEntityAdded -= Group_OnEntityAdded;  
            group.OnEntityRemoved -= Group_OnEntityRemoved; 
        }    
    }
}
