/*
 * Broadcasts night statistics to every night statistics listener in the listener context whenever
 * the component is added, replaced or removed on any entity. A present component sends its four
 * values; an absent one sends NightStatisticsRemoved. Because the group is read per collected
 * entity, two changed entities in one run produce two calls per listener.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyNightStatisticsUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;
		
		public NotifyNightStatisticsUniqueStateListenerOnChangeSystem( UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
            uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.NightStatistics.AddedOrRemoved());
		}
        
		protected override bool Filter(UIEntity entity)
		{
            // Unlike the id-keyed notifiers no id is required, because every listener in the group
            // is notified whichever entity changed.
            return true;
		}

		protected override void Execute(List<UIEntity> entities)
		{
            foreach( var e in entities)
            {
                if( e.hasNightStatistics)
                {
                    UIEntity[] ents = uiContext.GetGroup( UIMatcher.NightStatisticsUniqueStateListener).GetEntities();
                
                    foreach( var ent in ents)
                    {
                        // Passes killed units, gained experience, player experience at night start
                        // and player level at night start, in that order.
                        if( ent.hasNightStatisticsUniqueStateListener)
                            ent.nightStatisticsUniqueStateListener.listener.NightStatisticsChanged( e.nightStatistics.killedUnitsDuringNight, e.nightStatistics.gainedExperienceDuringNight, e.nightStatistics.playerExperienceAtNightStart, e.nightStatistics.playerLevelAtNightStart);
                    }
                } else
                {
                    UIEntity[] ents = uiContext.GetGroup( UIMatcher.NightStatisticsUniqueStateListener).GetEntities();
                
                    foreach( var ent in ents)
                    {
                        // Sent when the collected entity no longer has night statistics, including
                        // when the component was added and then removed before the run.
                        if( ent.hasNightStatisticsUniqueStateListener)
                            ent.nightStatisticsUniqueStateListener.listener.NightStatisticsRemoved();
                    }
                }
            }
		}
	}
}
