/*
 * Base class for entity views that hold one UI listener entity per target. Subclasses register
 * their state listener on that entity, and ValueChanged writes a value of type T to every bound
 * view.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public abstract class EntityView<T> : EntityBehaviour
    {
        private UIEntityId listenerEntityId;

        protected abstract void AddListener(UIEntity listenerEntity);

        public View<T>[] views;

        protected override void EntitySet(CoreEntityId newEntityId)
        {
            // An existing listener entity is reused, and a new one is created only when none
            // exists or the old one was destroyed.
            var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);

            if (uiEntity == null)
            {
                uiEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = uiEntity.id.value;
            }

            AddListener(uiEntity);
        }

        protected override void EntityRemoved(CoreEntityId oldEntityId)
        {
            // Destroying the listener entity removes every listener that AddListener put on it.
            // The id is then cleared so the next EntitySet creates a fresh one.
            var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            uiEntity.Destroy();
            listenerEntityId = UIEntityId.Empty;
        }

        protected void ValueChanged(T newValue)
        {
            foreach (var view in views)
                view.RawValue = newValue;
        }
    }
}
