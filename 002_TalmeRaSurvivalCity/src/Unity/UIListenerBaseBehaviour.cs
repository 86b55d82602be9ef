/*
 * Base for components that listen to UI state through a UI entity. Each enable runs
 * BeforeInitialize, creates a new listener entity, lets the subclass attach its listener
 * components in Initialize, and then fires InitializedViews. Each disable destroys that entity if
 * it still exists and then calls the CleanUp hook.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public abstract class UIListenerBaseBehaviour : MonoBehaviour
    {
        public TriggerViews InitializedViews;
        protected UIEntityId listenerId;

        protected abstract void BeforeInitialize();

        /// <summary>
        /// The main init method. 
        /// </summary>
        protected abstract void Initialize(UIEntity listener);

        public virtual void CleanUp()
        {
        }

        void OnEnable()
        {
            BeforeInitialize();
            UIEntity listener = UnityContexts.SharedInstance.UI.CreateEntity();
            listenerId = listener.id.value;
            Initialize(listener);
            InitializedViews.Trigger();
        }

        void OnDisable()
        {
            UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
            if (listener != null)
            {
                listener.Destroy();
            }
            CleanUp();
        }
    }
}
