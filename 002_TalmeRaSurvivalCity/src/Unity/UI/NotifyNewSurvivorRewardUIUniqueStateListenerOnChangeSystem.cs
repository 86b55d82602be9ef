/*
 * Forwards each set or clear of the new-survivor-reward flag to every listener in the listener
 * context, passing that entity's flag as read when the system runs.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyNewSurvivorRewardUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;
		
		public NotifyNewSurvivorRewardUIUniqueStateListenerOnChangeSystem( UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
            uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.NewSurvivorRewardUI.AddedOrRemoved());
		}
        
		protected override bool Filter(UIEntity entity)
		{
            // Accepting every entity lets removals through, so listeners hear false when the flag
            // is cleared.
            return true;
		}

		protected override void Execute(List<UIEntity> entities)
		{
            foreach( var e in entities)
            {
                UIEntity[] ents = uiContext.GetGroup( UIMatcher.NewSurvivorRewardUIUniqueStateListener).GetEntities();
                
                foreach( var ent in ents)
                {
                    // Skips entities whose listener component was removed by an earlier callback
                    // in the same pass.
                    if( ent.hasNewSurvivorRewardUIUniqueStateListener)
                        ent.newSurvivorRewardUIUniqueStateListener.listener.IsNewSurvivorRewardUIChanged( e.isNewSurvivorRewardUI);
                }
            }
		}
	}
}
