/*
 * Lists the past-map records of one player. The group holds every entity with the
 * past-map-of-player component, and Filter keeps those whose player id equals PlayerEntityId.
 * Assigning PlayerEntityId sends the whole group back through ComponentAddedOrRemoved so the list
 * matches the new player.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class PastMapsOfPlayerView:MetaEntityGroupStateView<PastMapOfPlayerView>,IPastMapOfPlayerEventListener
	{
		
		private MetaEntityId _playerEntityId;
		public MetaEntityId PlayerEntityId
        {
			get 
			{
				return _playerEntityId;
			}
			set
			{
				_playerEntityId = value;
				
				ComponentAddedOrRemoved(GetEntityIds());
			}
			 
		}
		#region implementation
		
		protected override Entitas.IMatcher<MetaEntity> GetMatcher ()
		{
			return MetaMatcher.PastMapOfPlayer;
		}
	
		protected override void InitializeListener (UIEntity listener)
		{
			// Replace overwrites any listener component already on the entity instead of adding a
			// second one.
			listener.ReplacePastMapOfPlayerEventListener(this);
		}
        
		void IPastMapOfPlayerEventListener.PastMapOfPlayerAddedOrRemoved (ICollection<MetaEntityId> metaEntities)
		{
			ComponentAddedOrRemoved(metaEntities);
		}

		protected override bool Filter (MetaEntityId entityId)
		{
			var entity=GetEntity(entityId);
			
			// Reads the pastMapOfPlayer component directly, so every id passed here must belong to
			// an entity that has it.
			return entity.pastMapOfPlayer.playerEntityId == PlayerEntityId;
		}
		#endregion
		
	}
}
