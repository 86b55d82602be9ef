/*
 * Shows asset bundle download progress by listening, through a UI listener entity of its own, for
 * the loading-bundles state. Setup replaces any earlier listener entity with a new one that
 * watches only the loading flag. When that flag turns on, four more listeners are attached: bundle
 * index, bundle progress, bundle count with total size, and finished size. They are removed when
 * the flag turns off. Progress callbacks update three stored byte counts, which feed the combined
 * downloaded-size and overall-progress views.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BundleLoadingProgressUI : MonoBehaviour, ILoadingBundlesUniqueStateListener,
        ICurrentlyLoadingBundleProgressStateListener, ICurrentlyLoadingBundleStateListener,
        ITotalBundlesToLoadStateListener, IFinishedBundleSizeStateListener
    {
        public BoolViews LoadingBundlesViews;
        public IntViews BundleCountViews;
        public IntViews CurrentBundleViews;
        public IntViews TotalSizeViews;
        public IntViews TotalDownloadedSizeViews;
        public FloatViews CurrentBundleProgressViews;
        public FloatViews TotalProgressViews;

        private int totalSize;
        private int finishedSize;
        private int currentDownloadedSize;
        /// <summary>
        /// Id of the UI entity that carries this view's listener components. It is reset to Empty
        /// once that entity is destroyed.
        /// </summary>
        private UIEntityId listenerEntityId;

        public void Setup()
        {
            gameObject.SetActive(true);

            // An entity left from an earlier Setup is destroyed through RemoveTarget, which also
            // clears the views, so the new listener starts from empty values. A fresh entity is
            // then always created.
            var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (entity != null)
            {
                RemoveTarget();
                entity = null;
            }

            if (entity == null)
            {
                entity = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = entity.id.value;
            }

            entity.AddLoadingBundlesUniqueStateListener(this);
        }

        public void RemoveTarget()
        {
            var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (entity != null)
            {
                entity.Destroy();
                listenerEntityId = UIEntityId.Empty;
            }

            LoadingBundlesViews.Clear();
            BundleCountViews.Clear();
            CurrentBundleViews.Clear();
            TotalSizeViews.Clear();
            TotalDownloadedSizeViews.Clear();
            CurrentBundleProgressViews.Clear();
            TotalProgressViews.Clear();
        }

        void ILoadingBundlesUniqueStateListener.IsLoadingBundlesChanged(bool newValue)
        {
            if (newValue)
            {
                // The listeners are keyed to the id of the unique loading-bundles entity, so they
                // follow that entity's components.
                AddLoadingBundleListeners(UnityContexts.SharedInstance.UI.loadingBundlesEntity.id.value, UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId));
            }
            else
            {
                RemoveLoadingBundleListeners(UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId));
            }
            LoadingBundlesViews.Value = newValue;
        }

        private void AddLoadingBundleListeners(UIEntityId loadingBundleEntityId, UIEntity listenerEntity)
        {
            if (listenerEntity == null)
            {
                return;
            }
            
            
            // Using Replace instead of Add means a repeated true flag re-registers without failing
            // on listeners that are already present.
            listenerEntity.ReplaceCurrentlyLoadingBundleProgressStateListener(loadingBundleEntityId, this);
            listenerEntity.ReplaceCurrentlyLoadingBundleStateListener(loadingBundleEntityId, this);
            listenerEntity.ReplaceTotalBundlesToLoadStateListener(loadingBundleEntityId, this);
            listenerEntity.ReplaceFinishedBundleSizeStateListener(loadingBundleEntityId, this);
        }

        private void RemoveLoadingBundleListeners(UIEntity listenerEntity)
        {
            if (listenerEntity == null)
            {
                return;
            }

            // Each removal is guarded because Entitas throws when asked to remove a component the
            // entity lacks. That happens, for example, when the flag turns off before it was ever
            // on.
            if (listenerEntity.hasCurrentlyLoadingBundleProgressStateListener)
            {
                listenerEntity.RemoveCurrentlyLoadingBundleProgressStateListener();
            }

            if (listenerEntity.hasCurrentlyLoadingBundleStateListener)
            {
                listenerEntity.RemoveCurrentlyLoadingBundleStateListener();
            }
            if (listenerEntity.hasTotalBundlesToLoadStateListener)
            {
                listenerEntity.RemoveTotalBundlesToLoadStateListener();
            }

            if (listenerEntity.hasFinishedBundleSizeStateListener)
            {
                listenerEntity.RemoveFinishedBundleSizeStateListener();
            }
        }

        void ICurrentlyLoadingBundleStateListener.CurrentlyLoadingBundleChanged(int newIndex)
        {
            CurrentBundleViews.Value = newIndex;
        }

        void ICurrentlyLoadingBundleStateListener.CurrentlyLoadingBundleRemoved()
        {
            CurrentBundleViews.Value = 0;
        }

        void ICurrentlyLoadingBundleProgressStateListener.CurrentlyLoadingBundleProgressChanged(float newValue, int newBytes)
        {
            CurrentBundleProgressViews.Value = newValue;
            // Bytes of the bundle currently downloading. They are kept apart from finishedSize so
            // that the totals can add the two.
            currentDownloadedSize = newBytes;

            UpdateTotalProgressViews();
            UpdateTotalDownloadedSizeViews();
        }

        void ICurrentlyLoadingBundleProgressStateListener.CurrentlyLoadingBundleProgressRemoved()
        {
            CurrentBundleProgressViews.Value = 0;
            currentDownloadedSize = 0;
            UpdateTotalDownloadedSizeViews();
        }

        void ITotalBundlesToLoadStateListener.TotalBundlesToLoadChanged(int newValue, int newSize)
        {
            BundleCountViews.Value = newValue;
            totalSize = newSize;
            TotalSizeViews.Value = newSize;
            UpdateTotalProgressViews();
        }

        void ITotalBundlesToLoadStateListener.TotalBundlesToLoadRemoved()
        {
            BundleCountViews.Value = 0;
            totalSize = 0;
            TotalSizeViews.Value = 0;
            UpdateTotalProgressViews();
        }

        void IFinishedBundleSizeStateListener.FinishedBundleSizeChanged(int newValue)
        {
            finishedSize = newValue;
            UpdateTotalDownloadedSizeViews();
            UpdateTotalProgressViews();
        }

        void IFinishedBundleSizeStateListener.FinishedBundleSizeRemoved()
        {
            finishedSize = 0;
            UpdateTotalDownloadedSizeViews();
            UpdateTotalProgressViews();
        }

        private void UpdateTotalDownloadedSizeViews()
        {
            // For example, 300 bytes from finished bundles plus 50 from the current bundle shows
            // 350.
            TotalDownloadedSizeViews.Value = finishedSize + currentDownloadedSize;
        }

        private void UpdateTotalProgressViews()
        {
            // A zero total would divide by zero, so progress shows 0 instead. The total is zero
            // before the bundle count arrives or after it is removed. For example, 350 of 1000
            // bytes gives 0.35.
            if (totalSize == 0)
            {
                TotalProgressViews.Value = 0;
            }
            else
            {
                TotalProgressViews.Value = (float)(finishedSize + currentDownloadedSize) / (float)totalSize;
            }
        }
    }
}
