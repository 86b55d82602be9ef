/*
 * Shows a sorted set of entities as UI objects that are created page by page on request. Each sync
 * turns ids into entities, drops those Filter rejects, sorts them with GetComparer and hands the
 * list to a paged sync list, and FetchItems asks that list for further objects. Every object that
 * loads is bound to its id and collected. Update delivers the collected batch to FetchComplete
 * once it reaches the requested count or the list has signalled its end. OnEnable creates the
 * listener entity and runs the first sync, and OnDisable removes it and resets the end-of-list
 * flag.
 */
namespace TalmeRa.SurvivalCity
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Entitas;
    using Loxodon.Framework.Asynchronous;
    using TalmeRa.SurvivalCity.SVShared;
    using TalmeRa.SurvivalCity.Unity;
    using static TalmeRa.SurvivalCity.Unity.Singletons;
    using UnityEngine;

  public abstract class EntityPagedGroupStateViewBase<TEntityStateView, TEntity, TEntityId> : MonoBehaviour 
	where TEntityStateView : EntityStateViewBase<TEntity, TEntityId> 
	where TEntity : class, IEntity, new()
    {
        public string objectUiAssetId;
        protected UIEntityId listenerEntityId;
        private PagedSyncList<TEntityId, TEntity, IAsyncResult<GameObject>> uiBehaviours;
        protected event Action SyncComplete;
        protected event Action<List<GameObject>> FetchComplete;
        private List<GameObject> fetchedGameObjects;
        protected int entityCount;
        public int ItemsToFetch=4;
        public int FetchOffset=2;
        private int currentFetchingItems;
        private bool endOfListReached;

        protected abstract void InitializeListener(UIEntity listener);
        protected abstract IMatcher<TEntity> GetMatcher();
        protected abstract TEntity GetEntity(TEntityId entityId);
        protected abstract TEntityId GetId(TEntity entity);
        protected abstract IComparer<TEntity> GetComparer();
        protected abstract ICollection<TEntityId> GetEntityIds();
        protected abstract IContext<TEntity> Context { get; }

        protected virtual void OnEnable()
        {
            if (fetchedGameObjects == null)
                fetchedGameObjects = new List<GameObject>(ItemsToFetch);
            UIEntity listener = UnityContexts.SharedInstance.UI.CreateEntity();
            this.listenerEntityId = listener.id.value;
            if (uiBehaviours == null)
            {
                uiBehaviours = new PagedSyncList<TEntityId, TEntity, IAsyncResult<GameObject>>(GetId, GetUiBehaviour, ReturnUI);
            }
            // Added on each enable and removed in OnDisable, so the handler is attached once per
            // enabled period.
            uiBehaviours.OnEndOfList+=EndOfListReached;
            InitializeListener(listener);
            ComponentAddedOrRemoved(GetEntityIds());
        }

        private void EndOfListReached()
        {
            endOfListReached=true;
        }
        protected virtual void Update()
        {
            // With FetchItems(4), nothing is delivered while 0 to 3 objects have arrived, and at 4
            // the batch goes out and is cleared; if the end is reached after 2 arrived, those 2 go
            // out on the next frame, and at the end with nothing collected nothing fires.
            if (currentFetchingItems > 0 && (fetchedGameObjects.Count > 0 || !endOfListReached))
            {
                if (fetchedGameObjects.Count >= currentFetchingItems || endOfListReached)
                {
                    if (FetchComplete != null) FetchComplete(fetchedGameObjects);
                    fetchedGameObjects.Clear();
                }
            }
        }

        protected virtual void OnDisable()
        {
            UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if(listener != null && listener.isEnabled)
                listener.Destroy();
            listenerEntityId = UIEntityId.Empty;
            endOfListReached=false;
            uiBehaviours.OnEndOfList-=EndOfListReached;
            uiBehaviours.Clear();
            fetchedGameObjects.Clear();
        }

        protected virtual AssetPath GetAssetPath(TEntity entity)
        {
            return new AssetPath(objectUiAssetId, Path.GetFileName(objectUiAssetId),
                string.IsNullOrEmpty(objectUiAssetId) ? AssetPath.Location.Resources : AssetPath.Location.AssetBundle);
        }

        protected virtual void AdjustStateViewBeforeSetup(TEntityStateView go)
        {
            // Zeroes the local rotation before Setup binds the view.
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
            this.uiBehaviours.Clear();
        }
        
        public virtual void ComponentAddedOrRemoved(ICollection<TEntityId> contextEntities)
        {
            // Filter is applied here, so only entities it accepts are shown.
            var converted = contextEntities.Select(id => GetEntity(id)).Where(Filter).ToList();
            // Sorted before Sync, so the paged list receives the entities already in GetComparer
            // order.
            converted.Sort(GetComparer());
            this.uiBehaviours.Sync(converted);
            // Counts the entities left after Filter, not the raw ids.
            this.entityCount = converted.Count;
            if(SyncComplete != null && converted.Count > 0)
                SyncComplete();
        }
        public void FetchItems(int count)
        {
            currentFetchingItems=count;
            var result=uiBehaviours.FetchItems(count);
            // On a null result FetchComplete is raised at once with null instead of a list, so
            // handlers must accept null.
            if(result==null)
            {
                if(FetchComplete!=null)
                    FetchComplete(null);
                return;
            }
        }

        protected virtual bool Filter(TEntity entity)
        {
            return true;
        }

        protected virtual bool UseObjectPool { get { return true; } }
        protected virtual Transform UseAsParent { get { return this.transform; } }

        private IAsyncResult<GameObject> GetUiBehaviour(TEntityId id, TEntity entity)
        {
            IAsyncResult<GameObject> result = null;
            AssetPath assetPath = this.GetAssetPath(entity);
            // Unlike the unpaged base, the object is requested without a parent and reparented in
            // the callback.
            result = AsyncPool.TryGetAsync(assetPath);
            LoadingProgressHelper.CreateLoadingProgressForAsyncOperation(result);
            result.Callbackable().OnCallback(res =>
            {
                if (res.IsCancelled)
                    return;
                if (result.Result != null)
                {
                    // Passing false keeps the object's local position, rotation and scale under
                    // the new parent.
                    result.Result.transform.SetParent(UseAsParent, false);
                    TEntityStateView stateView = result.Result.GetComponent<TEntityStateView>();
                    this.AdjustStateViewBeforeSetup(stateView);
                    stateView.Setup(id);
                    AdjustStateViewAfterSetup(stateView);
                    // Only objects that loaded and were bound are collected, so a failed load does
                    // not count toward the batch.
                    AddObjectToFetchedList(result.Result);
                }
                else
                {
                    Debug.LogWarningFormat(this, "Asset {0} for entity {1} on view {2} does not exist",
                            assetPath, entity, this);
                }
            });
            return result;
        }

        private void AddObjectToFetchedList(GameObject result)
        {
            this.fetchedGameObjects.Add(result);
        }

        protected virtual void ReturnUI(IAsyncResult<GameObject> result)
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
