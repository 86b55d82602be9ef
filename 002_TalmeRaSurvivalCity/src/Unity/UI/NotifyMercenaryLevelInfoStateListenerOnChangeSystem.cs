/*
 * Reacts to the mercenary level info component being added, replaced or removed on entities with
 * an id, and relays the result to the listeners indexed under that id in the listener context.
 * Each entity is judged by its state when the system runs. Example: if the info is added and then
 * removed before a run, the entity is collected once and its listeners receive only
 * MercenaryLevelInfoRemoved.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyMercenaryLevelInfoStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;

        /// <summary>
        /// Reused scratch list, cleared and refilled for each entity so the loop runs over a copy
        /// rather than over the index result itself.
        /// </summary>
        List< UIEntity > listeners = new List<UIEntity>();
        public NotifyMercenaryLevelInfoStateListenerOnChangeSystem( UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
            uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.MercenaryLevelInfo.AddedOrRemoved());
		}
        
		protected override bool Filter(UIEntity entity)
		{
            // The listener lookup is keyed by id, so entities without one are dropped.
            return entity.hasId;
		}
		
		protected override void Execute(List<UIEntity> entities)
		{
            foreach( var e in entities)
            {
                if( e.hasMercenaryLevelInfo) // This means the entity ( the mercenaryLevelInfo ) was added or changed
                {
                    listeners.Clear();
                    listeners.AddRange( uiContext.GetEntitiesWithMercenaryLevelInfoStateListener( e.id.value));

                    foreach( var c in listeners)
                    {
                        // Rechecked because an earlier callback in this loop may have removed the
                        // listener component.
                        if( c.hasMercenaryLevelInfoStateListener)
                            c.mercenaryLevelInfoStateListener.listener.MercenaryLevelInfoChanged( e.mercenaryLevelInfo.value);
                    }
                }
                else // This means the entity ( the mercenaryLevelInfo ) was removed
                {
                    listeners.Clear();
                    listeners.AddRange( uiContext.GetEntitiesWithMercenaryLevelInfoStateListener( e.id.value));

                    foreach( var c in listeners)
                    {
                        if( c.hasMercenaryLevelInfoStateListener)
                            c.mercenaryLevelInfoStateListener.listener.MercenaryLevelInfoRemoved();
                    }
                }
            }
		}
	}
}
