/*
 * Pushes miss notifications from core entities to UI listeners. Initialize subscribes to the group
 * of core entities holding Id, Miss and Damage together; an entity enters when it has all three
 * and leaves when it loses any of them. Each entry and exit is forwarded, as the core entity's id,
 * to every UI entity carrying a MissAndDamageGroupEventListener. TearDown unsubscribes from the
 * same group, which the context returns again for an equal matcher.
 */
using Entitas;
using UnityEngine;

using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MissAndDamageGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        readonly CoreContext coreContext;

        readonly IGroup<UIEntity> missAndDamageGroupEventListenerGroup;

        public MissAndDamageGroupEventListenerSystem(CoreContext coreContext, UIContext uiContext)
        {
            this.coreContext = coreContext;
            missAndDamageGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.MissAndDamageGroupEventListener);
        }

        /// <summary>
        /// The removed component is already gone from the entity when this runs. So when the
        /// removed component is the Id, its value comes from the passed component; otherwise
        /// entity.id still holds it.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var _component = component as MissComponent;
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
            }
            else
            {
                _damageComponent = entity.damage;
                _idComponent = entity.id;
            }

            UIEntity[] uiEntities = missAndDamageGroupEventListenerGroup.GetEntities();
            foreach (var uiEntity in uiEntities)
            {
                uiEntity.missAndDamageGroupEventListener.listener.MissAndDamageRemoved(_idComponent.value);
            }
        }

        /// <summary>
        /// On entry all three components are present, so the id is read straight from the entity.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var _idComponent = entity.id;

            UIEntity[] uiEntities = missAndDamageGroupEventListenerGroup.GetEntities();
            foreach (var uiEntity in uiEntities)
            {
                uiEntity.missAndDamageGroupEventListener.listener.MissAndDamageAdded(_idComponent.value);
            }
        }

        public void Initialize()
        {
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.Miss, CoreMatcher.Damage));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;   
        }

        public void TearDown()
        {
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.Miss, CoreMatcher.Damage));
            group.OnEntityAdded -= Group_OnEntityAdded;  
            group.OnEntityRemoved -= Group_OnEntityRemoved; 
        }        
    }
}
