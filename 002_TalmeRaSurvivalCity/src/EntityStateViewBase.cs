/*
 * Base for views that show one entity id and follow it through their own listener entity in the UI
 * context. Setup stores the id, Clear stores the default id, and OnValueChanged turns the stored
 * value into either a full setup or a cleanup. A setup first cleans up any earlier binding, then
 * finds or creates a listener entity, lets the subclass register on it, raises OnSetup and marks
 * the initialized views.
 */
namespace TalmeRa.SurvivalCity
{
    using System;
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared;
    using TalmeRa.SurvivalCity.Unity;

    public abstract class EntityStateViewBase<TEntity, TEntityId> : View<TEntityId>
    {
        public TriggerViews InitializedViews;
        public BoolViews IsInitializedViews;
        protected UIEntityId listenerEntityId;

        /// <summary>
        /// Empty default handlers let both events be raised without null checks.
        /// </summary>
        public event Action<TEntityId> OnSetup = entityId => { };

        public event Action OnCleanUp = () => { };

        protected UIEntity GetListenerEntity()
        {
            return UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
        }
        
        /// <summary>
        /// Sealed, so clearing always means storing the default id, which OnValueChanged treats as
        /// cleanup.
        /// </summary>
        public sealed override void Clear()
        {
            this.RawValue = default(TEntityId);
        }
        public void Setup(TEntityId identifier)
        {
            RawValue = identifier;
        }
        public abstract void InitializeListener(TEntityId identifier, UIEntity listener);
        
        #region internal view functions

        private void CleanUpInternal()
        {
            // Subclass cleanup runs before the listener entity is destroyed, so it can still reach
            // that entity.
            this.CleanUp();
            var listener = GetListenerEntity();
            if (listener != null)
            {
                listener.Destroy();
                listenerEntityId = UIEntityId.Empty;
            }
            OnCleanUp();
        }

        protected abstract void CleanUp();

        private void SetupInternal(TEntityId entityId)
        {
            // Cleaning up first destroys any listener entity from the earlier id before the new
            // binding is built.
            CleanUpInternal();
            IsInitializedViews.Clear();
            // Looked up again after the cleanup; a new listener entity is created only when none
            // is found.
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener == null)
            {
                listener = UnityContexts.SharedInstance.UI.CreateEntity();
                this.listenerEntityId = listener.id.value;
            }
            InitializeListener(entityId, listener);
            OnSetup(RawValue);
            IsInitializedViews.Value = true;
            InitializedViews.Trigger();
        }
        
        protected override void OnValidate()
        {
            
        }

        protected override Loxodon.Framework.Asynchronous.IProgressResult<float> OnValueChanged()
        {
            TEntityId entityId = RawValue;
            // Equality with default(TEntityId) means no entity: after Clear the value is default,
            // so this branch cleans up instead of setting up.
            var pre=entityId.Equals(default(TEntityId));
            if (pre)
            {
                CleanUpInternal();
            }
            else
            {
                SetupInternal(entityId);
            }
            // Both branches finish synchronously, and null is returned instead of a progress
            // result.
            return null;
        }
        #endregion

        protected void ClearViews(IView[] views)
        {
            foreach (var view in views)
            {
                view.Clear();
            }
        }

        protected virtual void OnDisable()
        {
            // Disabling resets the bound id to its default.
            this.Clear();
        }
    }
}
