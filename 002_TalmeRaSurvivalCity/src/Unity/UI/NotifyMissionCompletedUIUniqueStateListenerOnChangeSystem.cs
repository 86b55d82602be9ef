/*
 * Whenever the mission-completed flag is set or cleared on any entity of the target context, each
 * mission-completed listener in the listener context is told the flag's current value on that
 * entity.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyMissionCompletedUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;
		
		public NotifyMissionCompletedUIUniqueStateListenerOnChangeSystem( UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
            uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.MissionCompletedUI.AddedOrRemoved());
		}
        
		protected override bool Filter(UIEntity entity)
		{
            // No filtering, so that a cleared flag still reaches listeners as false.
            return true;
		}

		protected override void Execute(List<UIEntity> entities)
		{
            foreach( var e in entities)
            {
                // The group is fetched once per collected entity; with two collected entities,
                // each listener is called twice, once per entity, in collection order.
                UIEntity[] ents = uiContext.GetGroup( UIMatcher.MissionCompletedUIUniqueStateListener).GetEntities();
                
                foreach( var ent in ents)
                {
                    if( ent.hasMissionCompletedUIUniqueStateListener)
                        ent.missionCompletedUIUniqueStateListener.listener.IsMissionCompletedUIChanged( e.isMissionCompletedUI);
                }
            }
		}
	}
}
