/*
 * Watches the next kill goal component on entities with an id and notifies the listeners
 * registered under that id in the listener context. An entity that still has the component yields
 * NextKillGoalChanged with its value; one without it yields NextKillGoalRemoved. Replacing the
 * value also collects the entity, so a change from 10 to 20 sends 20.
 */
using UnityEngine;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyNextKillGoalStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;

        /// <summary>
        /// Scratch list reused across entities; it is cleared first so it never carries listeners
        /// over from the previous id.
        /// </summary>
        List< UIEntity > listeners = new List<UIEntity>();

        public NotifyNextKillGoalStateListenerOnChangeSystem( UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
            uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.NextKillGoal.AddedOrRemoved());
		}
        
		protected override bool Filter(UIEntity entity)
		{
            // Entities without an id have no listener index key and are dropped.
            return entity.hasId;
		}
	
		protected override void Execute(List<UIEntity> entities)
		{
            foreach( var e in entities)
            {
                if( e.hasNextKillGoal) // This means the entity ( the nextKillGoal ) was added or changed
                {
                    listeners.Clear();
                    listeners.AddRange( uiContext.GetEntitiesWithNextKillGoalStateListener( e.id.value));

                    foreach( var c in listeners)
                    {
                        // Guards against listeners that lost their component during an earlier
                        // callback.
                        if( c.hasNextKillGoalStateListener)
                            c.nextKillGoalStateListener.listener.NextKillGoalChanged( e.nextKillGoal.value);
                    }
                }
                else // This means the entity ( the nextKillGoal ) was removed
                {
                    listeners.Clear();
                    listeners.AddRange( uiContext.GetEntitiesWithNextKillGoalStateListener( e.id.value));

                    foreach( var c in listeners)
                    {
                        if( c.hasNextKillGoalStateListener)
                            c.nextKillGoalStateListener.listener.NextKillGoalRemoved();
                    }
                }
            }
		}
	}
}
