/*
 * Spawns an indicator for each core entity that gains an EffectCreatesUIMessage component. While
 * enabled, it holds a listener entity in the UI context that is registered for that group event.
 * Each added callback requests a pooled object asynchronously and reads the position and effect id
 * at once. When the load completes, the object is parented, initialized, its rotation is zeroed,
 * and it is set to return to the pool after two seconds. OnDisable destroys the listener and every
 * child object.
 */
using System.IO;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using Loxodon.Framework.Asynchronous;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using System;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
	public class EffectUIMessagesView : MonoBehaviour, IEffectCreatesUIMessageGroupEventListener
	{
		UIEntityId listenerEntityId;

		/// <summary>
		/// This is the default pooled prefab path, and GetAssetPath always loads it from the asset
		/// bundle location.
		/// </summary>
		public string objectUiAssetId = "PoolResources/UI/SkillIndicator_View";

		protected IContext<CoreEntity> Context { get { return UnityContexts.SharedInstance.Contexts.core; } }

		protected virtual Transform UseAsParent { get { return transform; } }

		protected void OnEnable()
		{
			// An existing listener is reused when its stored id still resolves; otherwise one is
			// created and its id is remembered.
			var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(this.listenerEntityId);
			if (listener == null)
			{
				listener = UnityContexts.SharedInstance.UI.CreateEntity();
				this.listenerEntityId = listener.id.value;
			}

			listener.ReplaceEffectCreatesUIMessageGroupEventListener(this);
		}

		protected void OnDisable()
		{
			var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(this.listenerEntityId);
			if (listener != null && listener.isEnabled)
			{
				listener.Destroy();
			}
			
			this.listenerEntityId = UIEntityId.Empty;

			// Children under this transform, which is also UseAsParent's default, are destroyed
			// rather than returned to the pool.
			foreach(Transform child in transform)
			{
				Destroy(child.gameObject);
			}
		}

		protected virtual AssetPath GetAssetPath()
		{
			return new AssetPath(objectUiAssetId, Path.GetFileName(objectUiAssetId), AssetPath.Location.AssetBundle);
		}

		public void EffectCreatesUIMessageAdded(CoreEntityId entityId, EffectCreatesUIMessageComponent component)
		{
			IAsyncResult<GameObject> task = null;
			task = Singletons.AsyncPool.TryGetAsync(this.GetAssetPath());

			// Position and effect id are read before the load finishes and captured by the
			// callback, so the callback does not depend on the entity still existing.
			var entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(entityId);
			var position = entity.effectCreatesUIMessage.position;
			var effectId = entity.effectCreatesUIMessage.effectId;

			task.Callbackable().OnCallback((result) =>
			{
				// A cancelled load leaves nothing to show, and a null result is skipped the same
				// way.
				if (result.IsCancelled)
				{
					return;
				}

				if (result.Result != null)
				{
					result.Result.transform.SetParent(UseAsParent, false);
					var effectView = result.Result.GetComponent<EffectUIMessageView>();
					effectView.InitializeListener(effectId, position);

					// The world rotation is zeroed after parenting, so the indicator ignores the
					// parent's rotation.
					result.Result.transform.eulerAngles = Vector3.zero;

					var returnComponent = effectView.GetOrCreateComponent<ReturnObjectToPoolAfterTime>();
					// Two seconds is fixed here and replaces the component's own time; the
					// component is added if the prefab lacks it.
					returnComponent.SetUp(result, 2f);
				}
			});
		}

		/// <summary>
		/// Removal is ignored, so indicators leave only when their timer returns them to the pool.
		/// </summary>
		public void EffectCreatesUIMessageRemoved(CoreEntityId entityId, EffectCreatesUIMessageComponent component) {}
	}
}
