/*
 * Broadcasts to every slot event listener whenever any entity gains or loses its consumable slot
 * component. Each listener receives the same id collection, built over the slot group, rather than
 * the entities that changed.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NightPreparationConsumableSlotEventListenerSystem : ReactiveSystem<UIEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<UIEntityId> targets;

        public NightPreparationConsumableSlotEventListenerSystem( UIContext uIContext, UIContext uiContext2) : base( uIContext)
        {
            listenersGroup = uiContext2.GetGroup( UIMatcher.NightPreparationConsumableSlotEventListener);
            
            var ents = uIContext.GetGroup( UIMatcher.NightPreparationConsumableSlot);
            
            // Built once here and passed unchanged to every listener on each run.
            targets = new UIEntityIdGroupWrapper( ents, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector( UIMatcher.NightPreparationConsumableSlot.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        /// <summary>
        /// The collected entities are ignored. A batch with any number of slot changes yields
        /// exactly one call per listener, and Entitas does not reach Execute when nothing was
        /// collected.
        /// </summary>
        protected override void Execute( List<UIEntity> entities)
        {
            var ents = listenersGroup.GetEntities();

            foreach( var e in ents)
            {
                e.nightPreparationConsumableSlotEventListener.listener.NightPreparationConsumableSlotAddedOrRemoved( targets);
            }
        }
    }
}
