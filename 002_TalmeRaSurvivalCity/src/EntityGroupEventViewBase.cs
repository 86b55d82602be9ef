/*
 * A MonoBehaviour that spawns one pooled view for each entity event it is notified of. While
 * enabled, it owns a listener entity in the UI context, and subclasses register that listener in
 * InitializeListener. When ComponentAdded is called with an id, the entity is looked up and passed
 * through Filter. A prefab is then taken from the pool at GetAssetPath, parented under
 * UseAsParent, adjusted, and Setup with the entity and id. OnDisable destroys the listener and
 * forgets its id, so the next OnEnable starts with a fresh one.
 */
using System.IO;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
	public abstract class EntityGroupEventViewBase<TEntityEventView, TEntity, TEntityId> : MonoBehaviour
		where TEntityEventView : Unity.EntityEventViewBase<TEntity, TEntityId>
		where TEntity : class, IEntity, new()
	{
		protected UIEntityId listenerEntityId;

		public string objectUiAssetId;

		protected abstract void InitializeListener(UIEntity listener);

		protected abstract IMatcher<TEntity> GetMatcher();

		protected abstract TEntity GetEntity(TEntityId entityId);

		protected abstract IContext<TEntity> Context { get; }

		protected virtual void OnEnable()
		{
			// An existing listener is reused if the stored id still resolves, so a re-enable does
			// not create a second listener entity.
			var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(this.listenerEntityId);
			if (listener == null)
			{
				listener = UnityContexts.SharedInstance.UI.CreateEntity();
				this.listenerEntityId = listener.id.value;
			}

			InitializeListener(listener);
		}

		protected virtual void OnDisable()
		{
			var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(this.listenerEntityId);
			// The isEnabled check skips a listener entity that has already been destroyed, which
			// avoids destroying it twice.
			if (listener != null && listener.isEnabled)
			{
				listener.Destroy();
			}

			// The id is cleared even when no listener was found, so OnEnable always creates its
			// own entity.
			this.listenerEntityId = UIEntityId.Empty;
		}

		protected virtual AssetPath GetAssetPath(TEntity entity)
        {
            // An empty asset id selects the Resources location, and any other id selects the asset
            // bundle. The name is the file part of the id: "UI/Foo" gives "Foo".
            return new AssetPath(objectUiAssetId, Path.GetFileName(objectUiAssetId), string.IsNullOrEmpty(objectUiAssetId) ? AssetPath.Location.Resources : AssetPath.Location.AssetBundle);
        }

		protected virtual void AdjustGameObjectAfterInit(TEntityEventView go)
		{
			// Resets the local rotation that the object carries from the prefab or from a previous
			// use; SetParent with false keeps local values.
			go.transform.localEulerAngles = Vector3.zero;
		}

		public void ComponentAdded(TEntityId entityId)
		{
			var entity = this.GetEntity(entityId);

			// The default Filter accepts every entity, so subclasses override it to skip entities
			// that should get no view.
			if (Filter(entity))
			{
				this.LoadEntityEventView(entityId, entity);
			}
		}

		protected virtual bool Filter(TEntity entity)
		{
			return true;
		}

		protected virtual Transform UseAsParent { get { return transform; } }

		private void LoadEntityEventView(TEntityId id, TEntity entity)
		{
			var path = this.GetAssetPath(entity);
			
			GameObject gameObject;
            // TryGet returns null when the asset cannot be provided, and in that case only a
            // warning is logged.
            gameObject = Unity.Singletons.Pool.TryGet(path);

			if (gameObject != null)
			{
				gameObject.transform.SetParent(UseAsParent, false);
				var entityView = gameObject.GetComponent<TEntityEventView>();
				this.AdjustGameObjectAfterInit(entityView);
				// Setup runs after parenting and adjustment, so Initialize sees the view in its
				// final place.
				entityView.Setup(entity, id);
			}
			else
			{
				Debug.LogWarningFormat("Asset {0} does not exist", path);
			}
		}
	}
}
