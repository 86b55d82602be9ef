/*
 * Spawns one ResourceView for each core entity with a resource component and forwards resource add
 * or remove events to the group base. Each prefab is loaded from the asset bundle under
 * PoolResources/Views/ joined with the entity's resource path.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
	public class ResourcesView : CoreEntityGroupStateView<ResourceView>, Unity.UI.IResourceEventListener
	{
		protected override AssetPath GetAssetPath(CoreEntityId entityId)
		{
			var entity = GetEntity(entityId);
			if (entity.resource.path == null)
			{
				// Logging does not stop the lookup; with a null path the string is only the
				// prefix.
				Debug.LogError("Invalid Resource path for entity:" + entity);
			}

			var path = "PoolResources/Views/" + entity.resource.path;
			return new AssetPath(path, AssetPath.Location.AssetBundle);
		}

		protected override Entitas.IMatcher<CoreEntity> GetMatcher()
		{
			return CoreMatcher.Resource;
		}

		#region IResourceEventListener overrides

		void Unity.UI.IResourceEventListener.ResourceAddedOrRemoved(ICollection<CoreEntityId> entities)
		{
			base.ComponentAddedOrRemoved(entities);
		}

		protected override void InitializeListener(UIEntity listener)
		{
			listener.ReplaceResourceEventListener(this);
		}

		#endregion
	}

}
