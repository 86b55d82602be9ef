/*
 * Shows the villages that belong to one map. From all meta entities with the village-of-map
 * component, Filter keeps those whose map id equals MapEntityId. Each resulting MapVillageView is
 * then placed at the scene anchor given by its MapSpotIndex. Setting MapEntityId reruns the update
 * over the whole group, and village-of-map events pass only the changed ids through the same call.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared.Meta;
namespace TalmeRa.SurvivalCity.Unity
{
	public class MapVillagesUIBehaviour:MetaEntityGroupStateView<MapVillageView>,IVillageOfMapEventListener
	{
		/// <summary>
		/// Anchors indexed by each village's MapSpotIndex; the array must cover every index a
		/// village uses.
		/// </summary>
		public Transform[] villageTransforms;
		
		private MetaEntityId _mapEntityId;
		public MetaEntityId MapEntityId
		{
			get 
			{ 
				return _mapEntityId;
			}
			set
			{
				_mapEntityId = value;
				
				// Passes the full id set, so villages that no longer match the new map id can be
				// dropped and newly matching ones added.
				ComponentAddedOrRemoved(GetEntityIds());
			}
		}
		
		#region implementation
		protected override Entitas.IMatcher<MetaEntity> GetMatcher ()
		{
			return MetaMatcher.VillageOfMap;
		}

		protected override void InitializeListener (UIEntity listener)
		{
			listener.AddVillageOfMapEventListener(this);
		}

		void IVillageOfMapEventListener.VillageOfMapAddedOrRemoved (ICollection<MetaEntityId> metaEntities)
		{
			ComponentAddedOrRemoved(metaEntities);
		}
        protected override void AdjustStateViewAfterSetup(MapVillageView go)
        {
            base.AdjustStateViewAfterSetup(go);
            // Copies world position but local scale, so the anchor's parent scaling is not carried
            // over.
            go.transform.position = villageTransforms[go.MapSpotIndex].position;
            go.transform.localScale = villageTransforms[go.MapSpotIndex].localScale;
        }

        
        protected override bool Filter (MetaEntityId entityId)
		{
			var entity=GetEntity(entityId);
			
			// Reads the villageOfMap component directly, so every id passed here must belong to an
			// entity that has it.
			return entity.villageOfMap.mapEntityId == _mapEntityId;
		}
		#endregion
		
	}
}
