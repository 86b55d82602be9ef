/*
 * Keeps one UI object per entity id in sync with a changing set of entity ids. On enable it
 * creates a listener entity in the UI context, lets the subclass register on it, and runs a first
 * sync with GetEntityIds. Later calls to ComponentAddedOrRemoved pass the new ids through Filter
 * into the sync list, which creates entries through GetUiBehaviour and releases them through
 * ReturnUI. Each loaded object has its TEntityStateView adjusted and bound to its id. When a sync
 * finishes, the SyncComplete handlers run, and on enable these include Initialized, which raises
 * the initialized views.
 */
namespace TalmeRa.SurvivalCity
{
    using System;
    using IAsyncResult = Loxodon.Framework.Asynchronous.IAsyncResult;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Entitas;
    using Loxodon.Framework.Asynchronous;
    using TalmeRa.SurvivalCity.SVShared;
    using TalmeRa.SurvivalCity.Unity;
    using static TalmeRa.SurvivalCity.Unity.Singletons;
    using UnityEngine;

  /// <summary>
  /// Subclasses supply the context, matcher and id conversions; the TEntityStateView component must
  /// be on the loaded object itself, since GetComponent is called on that object and not on its
  /// children.
  /// </summary>
  public abstract class EntityGroupStateViewBase<TEntityStateView, TEntity, TEntityId> : MonoBehaviour 
	where TEntityStateView : EntityStateViewBase<TEntity, TEntityId> 
	where TEntity : class, IEntity, new()
    {
        public TriggerViews InitializedViews;
        public BoolViews IsInitializedViews;
        public string objectUiAssetId;
        protected UIEntityId listenerEntityId;
        private SimpleAsyncSyncList<TEntityId, IAsyncResult<GameObject>> uiBehaviours;
        protected event Action<IAsyncResult> SyncComplete = result => { };
        
        protected abstract void InitializeListener(UIEntity listener);
        protected abstract IMatcher<TEntity> GetMatcher();
        protected abstract TEntityId GetId(TEntity entity);
        protected abstract TEntity GetEntity(TEntityId id);
        protected abstract IContext<TEntity> Context { get; }
        protected abstract ICollection<TEntityId> GetEntityIds();

        protected virtual void Initialized(IAsyncResult result)
        {
            this.IsInitializedViews.Value = true;
            this.InitializedViews.Trigger();
        }

        public int Count { get { return this.uiBehaviours.Count; } }
        
        protected virtual void OnEnable()
        {
            // Reset here so that the flag Initialized sets refers to the sync started below.
            this.IsInitializedViews.Clear();
            UIEntity listener = UnityContexts.SharedInstance.UI.CreateEntity();
            this.listenerEntityId = listener.id.value;
            if (uiBehaviours == null)
            {
                // Created once and kept across disable and enable; the two delegates are how the
                // list creates and releases the entry for an id.
                uiBehaviours = new SimpleAsyncSyncList<TEntityId, IAsyncResult<GameObject>>(GetUiBehaviour, ReturnUI);
            }
            // Must be subscribed before the first sync, because ComponentAddedOrRemoved passes the
            // event's current delegate to the callback, so a handler added after that call is not
            // run for that sync.
            SyncComplete += Initialized;
            InitializeListener(listener);
            ComponentAddedOrRemoved(GetEntityIds());
        }
        
        protected virtual void OnDisable()
        {
            UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if(listener != null && listener.isEnabled)
                listener.Destroy();
            
            SyncComplete -= Initialized;
            listenerEntityId = UIEntityId.Empty;
            uiBehaviours.Clear();
        }

        protected virtual AssetPath GetAssetPath(TEntityId entity)
        {
            // A null or empty id loads from Resources, any other from an asset bundle; for example
            // "ui/leaderboard/EntryRow" gives the name "EntryRow".
            return new AssetPath(objectUiAssetId, Path.GetFileName(objectUiAssetId),
                string.IsNullOrEmpty(objectUiAssetId) ? AssetPath.Location.Resources : AssetPath.Location.AssetBundle);
        }

        protected virtual void AdjustStateViewBeforeSetup(TEntityStateView go)
        {
            // Zeroes the local rotation before Setup binds the view, so every object starts from
            // the same orientation.
            go.transform.localEulerAngles = Vector3.zero;
		}

        protected virtual void AdjustStateViewAfterSetup(TEntityStateView go)
        {
            
        }

        protected virtual void Cleanup(TEntityStateView go)
        {
        }
        
        public void Clear()
        {
            if (this.uiBehaviours != null)
                this.uiBehaviours.Clear();
        }
        
        protected IGroup<TEntity> GetEntities()
        {
            return Context.GetGroup(GetMatcher());
        }
        
        public virtual void ComponentAddedOrRemoved(ICollection<TEntityId> contextEntities)
		{
            // Guards calls made before the first OnEnable, when the sync list does not exist yet.
            if(this.uiBehaviours == null)
                return;
            // Filtering is lazy: Filter runs for each id only while Sync enumerates the sequence.
            var filteredContextEntities = contextEntities.Where(entity => Filter(entity));
			IAsyncResult result = uiBehaviours.Sync(filteredContextEntities);
			result.Callbackable().OnCallback(SyncComplete);
            // Each call gets its own loading-progress entity, started at 0 and set to 1 and done
            // once the sync result calls back.
            UIEntity loading = UnityContexts.SharedInstance.UI.CreateEntity();
            loading.AddLoadingProgress(0f);
            var id = loading.id.value;
			result.Callbackable().OnCallback(res=>
			{
                LoadingProgressHelper.UpdateProgressIfExists(id, 1f);
                LoadingProgressHelper.SetProgressDoneIfExists(id);
            });
        }

        protected virtual bool Filter(TEntityId entity)
        {
            return true;
        }

        protected virtual bool UseObjectPool { get { return true; } }
        protected virtual Transform UseAsParent { get { return this.transform; } }

        private IAsyncResult<GameObject> GetUiBehaviour(TEntityId id)
        {
            IAsyncResult<GameObject> result = null;
            AssetPath assetPath = this.GetAssetPath(id);
            // The object is requested with UseAsParent as its parent, and the loading-progress
            // entity follows this single load.
            result = AsyncPool.TryGetAsync(assetPath, UseAsParent);
            LoadingProgressHelper.CreateLoadingProgressForAsyncOperation(result);
            result.Callbackable().OnCallback(res =>
            {
                // Cancelled loads get neither setup nor a warning.
                if (res.IsCancelled)
                    return;
                if (result.Result != null)
                {
                    TEntityStateView stateView = result.Result.GetComponent<TEntityStateView>();
                    // Order matters: the before-hook sees an unbound view, and the after-hook sees
                    // it already bound to id.
                    this.AdjustStateViewBeforeSetup(stateView);
                    stateView.Setup(id);
                    AdjustStateViewAfterSetup(stateView);
                }
                else
                {
                    // A missing object is logged together with the load's exception and is not
                    // thrown.
                    Debug.LogWarningFormat(this, "Asset {0} for entity {1} on view {2} does not exist. Exception: {3}",
                            assetPath, id, this, res.Exception);
                }
            });
            return result;
        }

        protected virtual void ReturnUI(TEntityId id, IAsyncResult<GameObject> result)
        {
            if(result == null)
                return;
            // Only a finished, uncancelled load with an object has a view to clean; the operation
            // goes back to AsyncPool in every non-null case.
            if (result.IsDone && !result.IsCancelled && result.Result != null)
            {
                TEntityStateView stateView = result.Result.GetComponent<TEntityStateView>();
                Cleanup(stateView);
                stateView.Clear();
            }
            AsyncPool.Return(result);
        }
    }
}
