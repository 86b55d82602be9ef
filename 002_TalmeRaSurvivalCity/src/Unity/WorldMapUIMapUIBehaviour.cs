/*
 * Keeps mapViews on the meta entity of the map the world map UI shows. The id from the world-map
 * unique state is stored and then looked up. Map-id events rerun the same lookup, so an entity
 * that appears after the id arrives is still picked up.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class WorldmapUIMapUIBehaviour:UIListenerBaseBehaviour,IWorldmapUIUniqueStateListener,IMapIdEventListener
	{
		public MapStateViews mapViews;
		public BoolViews hasMapViews;

		/// <summary>
		/// Map id last reported by the world-map state; it is read by every lookup.
		/// </summary>
		private MapId mapId;

		#region override
		protected override void BeforeInitialize()
		{
			
		}
		protected override void Initialize(UIEntity listener)
		{
			listener.AddWorldmapUIUniqueStateListener(this);
			listener.AddMapIdEventListener(this); 
		}
        public override void CleanUp()
        {
            base.CleanUp();
            mapViews.Clear();
        }
		#endregion
		
		void IMapIdEventListener.MapIdAddedOrRemoved (ICollection<MetaEntityId> metaEntities)
		{
			 
			 // The ids passed in are ignored, which is why the world-map callbacks can call this
			 // with null.
			 var mapEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithMapId(mapId);
			 if(mapEntity == null)
			 { 
				 mapViews.Clear();
			 }
			 else
			 {
				 mapViews.Value = mapEntity.id.value;
			 }
		}
		
        
        void IWorldmapUIUniqueStateListener.WorldmapUIChanged (MapId newMapId) 
        {
        	mapId = newMapId;
        	
			
			(this as IMapIdEventListener).MapIdAddedOrRemoved(null);
        }

        void IWorldmapUIUniqueStateListener.WorldmapUIRemoved ()
        {
			mapId = TalmeRa.SurvivalCity.SVShared.MapId.Empty;  
			
			(this as IMapIdEventListener).MapIdAddedOrRemoved(null);
        } 
         
         
	}
}
