using Loxodon.Framework.Asynchronous;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// A behaviour that holds one value and shows it. Setting RawValue stores the value and pushes
    /// it at once to what the view drives, through OnValueChanged.
    /// </summary>
    public abstract class View<T> : MonoBehaviour, IView
    {
        [SerializeField]
        private T value;

        /// <summary>
        /// Every assignment pushes, also of an equal value, so a changed copy of a struct that is
        /// reassigned always reaches the view.
        /// </summary>
        public T RawValue
        {
            get { return value; }
            set
            {
                this.value = value;
                OnValueChanged();
            }
        }

        public T Value
        {
            get { return value; }
        }

        /// <summary>
        /// Resets the held value to its default and shows that.
        /// </summary>
        public virtual void Clear()
        {
            RawValue = default(T);
        }

        public void UpdateValue()
        {
            OnValueChanged();
        }

        /// <summary>
        /// Shows the held value; returns the progress of an asynchronous load, or null.
        /// </summary>
        protected abstract IProgressResult<float> OnValueChanged();

        /// <summary>
        /// The editor calls this when the value is edited in the inspector, so the edit shows at
        /// once.
        /// </summary>
        protected virtual void OnValidate()
        {
            UpdateValue();
        }
    }
}
