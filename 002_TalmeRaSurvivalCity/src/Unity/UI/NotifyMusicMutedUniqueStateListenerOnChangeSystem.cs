/*
 * Relays every set or clear of the music-muted flag to all music-muted listeners, passing the flag
 * as it stands on the collected entity when the system runs.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyMusicMutedUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;
		
		public NotifyMusicMutedUniqueStateListenerOnChangeSystem( UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
            uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.MusicMuted.AddedOrRemoved());
		}
        
		protected override bool Filter(UIEntity entity)
		{
            return true;
		}

		/// <summary>
		/// If the flag is set and then cleared before a run, the entity is collected once and
		/// listeners receive false.
		/// </summary>
		protected override void Execute(List<UIEntity> entities)
		{
            foreach( var e in entities)
            {
                // GetEntities returns an array, so a listener removed by a callback is still
                // visited; the has-check below skips it.
                UIEntity[] ents = uiContext.GetGroup( UIMatcher.MusicMutedUniqueStateListener).GetEntities();
                
                foreach( var ent in ents)
                {
                    if( ent.hasMusicMutedUniqueStateListener)
                        ent.musicMutedUniqueStateListener.listener.IsMusicMutedChanged( e.isMusicMuted);
                }
            }
		}
	}
}
