/*
 * Tells every panel-spot listener that the set of UI entities holding a SurvivorPanelSpot has
 * changed. Additions and removals are collected in the first context. Each batch leads to one call
 * per listener, passing a collection over the whole current spot group rather than the changed
 * entities.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorPanelSpotEventListenerSystem : ReactiveSystem<UIEntity>
    {
        IGroup<UIEntity> listenersGroup;

        ICollection<UIEntityId> targets;

        public SurvivorPanelSpotEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext) 
        {
            listenersGroup = uiContext2.GetGroup(UIMatcher.SurvivorPanelSpotEventListener);
            
            IGroup<UIEntity> uIEntities = uIContext.GetGroup(UIMatcher.SurvivorPanelSpot);
            targets = new UIEntityIdGroupWrapper(uIEntities, uIContext);
        }
		
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.SurvivorPanelSpot.AddedOrRemoved());
        }
		
        protected override bool Filter(UIEntity entity)
        {
            return true;
        }
		
        /// <summary>
        /// The collected entities are ignored. Listeners get the wrapper over the spot group and
        /// read the current spots from it.
        /// </summary>
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            UIEntity[] eventListenerEntities = listenersGroup.GetEntities();
            foreach(UIEntity eventListenerEntity in eventListenerEntities)
            {
                eventListenerEntity.survivorPanelSpotEventListener.listener.SurvivorPanelSpotAddedOrRemoved(targets);
            }
        }
    }
}
